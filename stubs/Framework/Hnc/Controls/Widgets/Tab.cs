// Stand-in for Hnc.Controls.Widgets.Tab of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Tab : Widget, ISelectable
    {
        public Tab(Engine engine) : base(engine)
        {
        }

        public int SelectedIndex { get; set; } = -1;

        public bool IsDelayMeasure { get; set; }

        public TabItem SelectedTabItem
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Children.Count ? Children[SelectedIndex] as TabItem : null; }
        }

        public TabItem PrevSelectedTabItem { get; set; }
        public global::Hnc.Controls.Widgets.Widget GetAt(int index) { return default(global::Hnc.Controls.Widgets.Widget); }
        public bool IsEventLock { get; set; }
    }
}
