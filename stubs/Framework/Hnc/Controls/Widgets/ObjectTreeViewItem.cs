// Stand-in for Hnc.Controls.Widgets.ObjectTreeViewItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ObjectTreeViewItem : Widget
    {
        public int Tag { get; set; }
        public bool IsExpanded { get; set; }
        public bool Editable { get; set; }
        public bool IsChecked { get; set; }
        public global::Hnc.Controls.TreeViewItemStyle Style { get; set; }
        public ObjectTreeViewItem() { }
        public ObjectTreeViewItem(global::Hnc.Controls.Engine engine) { }
        public ObjectTreeViewItem(object engine) { }
    }
}
