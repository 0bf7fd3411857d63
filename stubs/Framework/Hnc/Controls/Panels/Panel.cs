// Stand-in for Hnc.Controls.Panels.Panel of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Panels
{
    public class Panel : Hnc.Controls.Widgets.Widget
    {
        public Panel(Engine engine) : base(engine)
        {
        }
    }
}
