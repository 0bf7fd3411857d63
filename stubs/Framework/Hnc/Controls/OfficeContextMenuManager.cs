// Stand-in for Hnc.Controls.OfficeContextMenuManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class OfficeContextMenuManager : global::Hnc.Controls.Manager.ContextMenuManager
    {
        public OfficeContextMenuManager() { }
        public OfficeContextMenuManager(global::Hnc.Controls.Engine engine) { }
        protected virtual void OnModify(global::Hnc.Controls.Views.ContextMenu contextMenu, int id, ulong style) { }
        protected virtual void OnInit(global::System.Collections.Generic.IDictionary<int, string> menuMap) { }
    }
}
