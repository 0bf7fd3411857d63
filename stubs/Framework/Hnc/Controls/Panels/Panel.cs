// Stand-in for Hnc.Controls.Panels.Panel of the outside UI framework, used by Hword and Hwp.Dlg: it adds nothing to its base Hnc.Controls.Widgets.Widget.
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
