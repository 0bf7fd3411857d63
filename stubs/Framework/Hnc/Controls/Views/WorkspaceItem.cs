// Stand-in for Hnc.Controls.Views.WorkspaceItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class WorkspaceItem
    {
        public bool IsDisabled { get; set; }
        public global::Hnc.Controls.Widgets.Combo Find(string arg0, bool arg1) { return default(global::Hnc.Controls.Widgets.Combo); }
        public object VisibilityStatus { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public bool IsEnabled { get; set; }
        public object ParentChanged { get; set; }
        public object Initialized { get; set; }
        public WorkspaceItem() { }
        public WorkspaceItem(global::Hnc.Controls.Engine controlEngine) { }
        public virtual void Update(int flag) { }
        protected virtual void Dispose(bool disposing) { }
    }
}
