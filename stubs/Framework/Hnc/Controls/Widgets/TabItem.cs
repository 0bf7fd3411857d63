// Stand-in for Hnc.Controls.Widgets.TabItem of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
