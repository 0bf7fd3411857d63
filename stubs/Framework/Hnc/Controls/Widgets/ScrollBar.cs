// Stand-in for Hnc.Controls.Widgets.ScrollBar of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class ScrollBar : Widget
    {
        public ScrollBar(Engine engine) : base(engine)
        {
        }
    }
}
