// Stand-in for Hnc.Controls.Views.ContextMenu of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ContextMenu
    {
        public void HideCommandItem(string arg0, bool arg1) { }
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Closed;
        public void Add(object arg0, string arg1) { }
        public void HideMenuItem(string arg0, bool arg1) { }
        public int FindIndexById(string arg0) { return default(int); }
        public global::Hnc.Controls.Widgets.MenuItemBase GetAt(int arg0) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public int FindIndexByCommandName(string arg0) { return default(int); }
    }
}
