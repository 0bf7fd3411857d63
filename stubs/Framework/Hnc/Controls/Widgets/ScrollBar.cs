// Stand-in for Hnc.Controls.Widgets.ScrollBar of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base Hnc.Controls.Widgets.Widget.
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
