// Stand-in for Hnc.Controls.Views.ContextMenu of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ContextMenu
    {
        public void HideCommandItem(string arg0, bool arg1) { }
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Closed;
    }
}
