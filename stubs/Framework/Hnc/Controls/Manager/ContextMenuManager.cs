// Stand-in for Hnc.Controls.Manager.ContextMenuManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class ContextMenuManager
    {
        public void SetIsEnabled(object toolBoxPanel, bool arg1) { }
        public void Open(string arg0, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget arg2, bool arg3) { }
        public global::Hnc.Controls.Views.ContextMenu Load(string arg0, bool arg1) { return default(global::Hnc.Controls.Views.ContextMenu); }
        public void RegisterFactory(global::Hnc.Office.Controls.Manager.ContextMenuFactory arg0) { }
    }
}
