// Stand-in for Hnc.Controls.Widgets.WindowList of the outside UI framework, used by Hword: a plain type that keeps the items added to it.
using System.Collections.Generic;

namespace Hnc.Controls.Widgets
{
    public class WindowList: global::Hnc.Controls.Widgets.Widget
    {
        public WindowList(global::Hnc.Controls.Engine engine) { }
        public List<WindowListItem> Children { get; } = new List<WindowListItem>();
        public void SetWindowList(string path, string caption, bool isSelected, bool arg3, bool arg4) { }
        public void Clear() { Children.Clear(); }
        public string SelectedId { get; set; }
    }
}
