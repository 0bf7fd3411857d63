// Stand-in for Hnc.Controls.ListView of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ListView : global::Hnc.Controls.Widgets.DataGrid
    {
        public void Clear() { }
        public int SelectedIndex { get; set; }
        public event global::System.Windows.RoutedEventHandler ItemDbClicked;
        public event global::System.EventHandler Commanding;
        public void AddRow(object[] arg0) { }
    }
}
