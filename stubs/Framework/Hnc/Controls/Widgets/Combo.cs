// Stand-in for Hnc.Controls.Widgets.Combo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Combo : global::Hnc.Controls.Widgets.Widget
    {
        public void RemoveAll() { }
        public string Text { get; set; }
        public global::Hnc.Controls.DataSource ItemsSource { get; set; }
        public void InsertItem(int arg0, object arg1) { }
        public event global::System.EventHandler Commanding;
        public void AddItem(object arg0) { }
        public bool IsEnabled { get; set; }
        public int SelectedIndex { get; set; }
        public global::Hnc.Controls.Data GetSelectedItem() { return default(global::Hnc.Controls.Data); }
        public int ItemsCount { get; set; }
        public event global::System.EventHandler BindCommanding;
        public void RemoveItemAt(int arg0) { }
        public global::Hnc.Controls.Data GetItemAt(int selectedIndex) { return default(global::Hnc.Controls.Data); }
        public int GetItemIndex(string selectionLabel) { return default(int); }
        public bool IsEventLock { get; set; }
        public string EditingText { get; set; }
        public event global::System.Windows.RoutedEventHandler EditGotFocused;
        public event global::System.Windows.RoutedEventHandler EditLostFocused;
        public event global::System.Windows.Controls.TextChangedEventHandler TextChanged;
    }
}
