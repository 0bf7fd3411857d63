// Stand-in for Hnc.Controls.Views.WorkspaceManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    /// <summary>
    /// Every method here does nothing or returns a neutral value: Find gives null, and
    /// IsFloatingWorkspace and IsDisableWorkspace give false. The edge-drag handlers are only
    /// stored and are never raised.
    /// </summary>
    public class WorkspaceManager
    {
        public void OpenSavedWorkspace() { }
        public void SaveOpeningWorkspacesId() { }
        public bool IsValid { get; set; }
        public void SaveSerializableWorkspaceInfo() { }
        public bool IsFloatingWorkspace(global::System.Windows.Point pt) { return default(bool); }
        public void Update(int arg0) { }
        public void CloseAllWorkspaces() { }
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragEnd { add { m_EdgeDragEndHandlers = System.Delegate.Combine(m_EdgeDragEndHandlers, value); } remove { m_EdgeDragEndHandlers = System.Delegate.Remove(m_EdgeDragEndHandlers, value); } }
        private System.Delegate m_EdgeDragEndHandlers;
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragStart { add { m_EdgeDragStartHandlers = System.Delegate.Combine(m_EdgeDragStartHandlers, value); } remove { m_EdgeDragStartHandlers = System.Delegate.Remove(m_EdgeDragStartHandlers, value); } }
        private System.Delegate m_EdgeDragStartHandlers;
        public global::Hnc.Controls.Widgets.Widget Find(string id, bool descendant) { return default(global::Hnc.Controls.Widgets.Widget); }
        public void LoadSerializedWorkspace() { }
        public bool IsDisableWorkspace(string arg0) { return false; }
    }
}
