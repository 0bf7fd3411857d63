// Stand-in for Hnc.Controls.Manager.ContextMenuManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class ContextMenuManager
    {
        public void SetIsEnabled(object toolBoxPanel, bool arg1) { }
        public void Open(string menuId, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget target, bool arg3 = false) { }
        public void Open(global::Hnc.Controls.Views.ContextMenu arg0, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget arg2, bool arg3 = false) { }
        public global::Hnc.Controls.Views.ContextMenu Load(string arg0, bool arg1) { return default(global::Hnc.Controls.Views.ContextMenu); }
        public void RegisterFactory(global::Hnc.Office.Controls.Manager.ContextMenuFactory arg0) { }
    }
}
