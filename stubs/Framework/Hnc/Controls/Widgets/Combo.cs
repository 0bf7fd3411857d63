// Stand-in for Hnc.Controls.Widgets.Combo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Combo : global::Hnc.Controls.Widgets.Widget
    {
        public void RemoveAll() { }
        public string Text { get; set; }
        public global::Hnc.Controls.Widgets.DataSource ItemsSource { get; set; }
        public void InsertItem(int arg0, object arg1) { }
        public event global::System.EventHandler Commanding;
        public void AddItem(object arg0) { }
        public bool IsEnabled { get; set; }
        public int SelectedIndex { get; set; }
        public global::Hnc.Controls.Widgets.Data GetSelectedItem() { return default(global::Hnc.Controls.Widgets.Data); }
        public int ItemsCount { get; set; }
        public event global::System.EventHandler BindCommanding;
    }
}
