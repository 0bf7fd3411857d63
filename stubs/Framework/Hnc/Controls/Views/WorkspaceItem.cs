// Stand-in for Hnc.Controls.Views.WorkspaceItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class WorkspaceItem : global::Hnc.Controls.Widgets.Widget
    {
        public bool IsDisabled { get; set; }
        public global::Hnc.Controls.AttrType.Visibility VisibilityStatus { get; set; }
        public event global::System.EventHandler ParentChanged;
        public event global::System.EventHandler Initialized;
        public WorkspaceItem() { }
        public WorkspaceItem(global::Hnc.Controls.Engine controlEngine) { }
        public global::Hnc.Controls.Panels.Grid Panel { get; set; }
        public event global::System.EventHandler VisibilityChanged;
        public virtual void NotifySizeChanged() { }
        public bool OnBeforeShowVisibilityStatus() { return default(bool); }
    }
}
