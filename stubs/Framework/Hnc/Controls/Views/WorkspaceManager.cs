// Stand-in for Hnc.Controls.Views.WorkspaceManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class WorkspaceManager
    {
        public void OpenSavedWorkspace() { }
        public void SaveOpeningWorkspacesId() { }
        public bool IsValid { get; set; }
        public void SaveSerializableWorkspaceInfo() { }
        public bool IsFloatingWorkspace(global::System.Windows.Point pt) { return default(bool); }
        public void Update(int arg0) { }
        public void CloseAllWorkspaces() { }
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragEnd;
        public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragStart;
        public global::Hnc.Controls.Widgets.Widget Find(string id, bool descendant) { return default(global::Hnc.Controls.Widgets.Widget); }
        public void LoadSerializedWorkspace() { }
    }
}
