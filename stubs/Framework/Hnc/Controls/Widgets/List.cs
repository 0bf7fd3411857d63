// Stand-in for Hnc.Controls.Widgets.List of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class List : global::Hnc.Controls.Widgets.Widget
    {
        public void RemoveAll() { }
        public int ItemsCount { get; set; }
        public int ExecuteIndex { get; set; }
        public int SelectedIndex { get; set; }
        public global::Hnc.Controls.Widgets.TreeViewItem SelectedItem { get; set; }
        public void AddItem(object arg0) { }
        public event global::System.EventHandler ExecuteContextMenu;
        public event global::System.EventHandler Commanding;
        public global::Hnc.Controls.DataSource ItemsSource { get; set; }
        public void SetNoList(string arg0) { }
    }
}
