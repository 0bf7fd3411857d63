// Stand-in for Hnc.Controls.Views.WorkspaceItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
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
        public void OpenSavedWorkspace() { }
        public void SaveOpeningWorkspacesId() { }
        public bool IsValid { get; set; }
        public bool IsFloatingWorkspace(global::System.Windows.Point pt) { return default(bool); }
        public void CloseAllWorkspaces() { }
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragEnd { add { m_EdgeDragEndHandlers = System.Delegate.Combine(m_EdgeDragEndHandlers, value); } remove { m_EdgeDragEndHandlers = System.Delegate.Remove(m_EdgeDragEndHandlers, value); } }
        private System.Delegate m_EdgeDragEndHandlers;
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragStart { add { m_EdgeDragStartHandlers = System.Delegate.Combine(m_EdgeDragStartHandlers, value); } remove { m_EdgeDragStartHandlers = System.Delegate.Remove(m_EdgeDragStartHandlers, value); } }
        private System.Delegate m_EdgeDragStartHandlers;
        public void LoadSerializedWorkspace() { }
        public void SaveSerializableWorkspaceInfo() { }
        public virtual void NotifySizeChanged() { }
        public bool OnBeforeShowVisibilityStatus() { return default(bool); }
    }
}
