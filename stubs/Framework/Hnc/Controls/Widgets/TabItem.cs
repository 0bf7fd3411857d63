// Stand-in for Hnc.Controls.Widgets.TabItem of the outside UI framework, used by Hword and Hwp.Dlg: it adds nothing to its base Hnc.Controls.Widgets.Widget.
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
