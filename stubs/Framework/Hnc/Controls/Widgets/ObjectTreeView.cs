// Stand-in for Hnc.Controls.Widgets.ObjectTreeView of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ObjectTreeView : global::Hnc.Controls.Widgets.Widget
    {
        public bool IsChecked { get; set; }
        public void AddItem(global::Hnc.Controls.Widgets.ObjectTreeViewItem objectTreeViewItem) { }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.ObjectTreeViewItem> SelectedItems { get; set; } = new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.ObjectTreeViewItem>();
        public void RemoveAllItem() { }
        public bool IsEventLock { get; set; }
        public global::Hnc.Controls.Widgets.TreeViewItem SelectedItem { get; set; }
    }
}
