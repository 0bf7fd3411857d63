// Stand-in for Hnc.Controls.Widgets.TabItem of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class TabItem : Widget
    {
        public TabItem(Engine engine) : base(engine)
        {
        }
    }
}
