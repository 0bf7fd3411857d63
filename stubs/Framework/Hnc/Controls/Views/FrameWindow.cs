// Stand-in for Hnc.Controls.Views.FrameWindow of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class FrameWindow : global::Hnc.Controls.Views.IView
    {
        public enum UpdatePriority
        {
            None,
            Low,
            High,
        HIGH,
        UpdatePriorityTask,
        }
        public void Minimize() { }
        public void Maximize() { }
        public string Title { get; set; }
        public string AppTitle { get; set; }
        public global::Hnc.Controls.Views.TitleBar TitleBar { get; set; }
        public void RestoreCursor() { }
        public void WaitCursor() { }
        public global::System.Windows.WindowState GetWindowState() { return default(global::System.Windows.WindowState); }
        public bool IsVisible() { return default(bool); }
        public string Id { get; set; }
        public void ToggleToolArea() { }
        public bool ToolAreaExpanded { get; set; }
        public void ShowToolBar(bool arg0) { }
        public void Show() { }
        public bool disposed { get; set; }
        public global::Hnc.Controls.Views.MainMenuItem FindMenuItem(string selectedMenuTabId) { return default(global::Hnc.Controls.Views.MainMenuItem); }
        public void SelectMenuTab(global::Hnc.Controls.MainMenuItemStyle picture, bool arg1) { }
        public void SelectMenuTab(string arg0, bool arg1, bool arg2) { }
        public void ShowMenuTabs(string[] arg0, bool arg1) { }
        public string LastMenuTabId { get; set; }
        public string SelectedMenuTabId { get; set; }
        public void EnableMainMenuItem(string arg0, bool arg1) { }
        public void UpdateUsingPriority(int arg0, global::Hnc.Controls.Views.FrameWindow.UpdatePriority priority) { }
        public object ProcessShortCut(global::System.Windows.Input.KeyEventArgs eKey, global::Hnc.Controls.ShortCutMode key, bool arg2) { return default(object); }
        public void Update(int arg0) { }
        public void MoveFocusQuickSearchEdit() { }
        public global::System.Windows.Threading.Dispatcher Dispatcher { get; set; }
        public global::System.Windows.FrameworkElement GetOleInPlaceUIElement() { return default(global::System.Windows.FrameworkElement); }
        public void SetOleInPlaceUIElement(bool active, object currentView) { }
        public bool IsFullScreen { get; set; }
        public global::System.Windows.FrameworkElement View { get; set; }
        public void Normalize() { }
        public global::Hnc.Controls.Views.MenuBar MenuBar { get; set; }
        public bool IsUpdateLock { get; set; }
        public string OleClientAppIconPath { get; set; }
        public event System.EventHandler<global::System.EventArgs> SizeChanged;
        public event System.Action<bool> ActiveOleInPlaceChanged;
        public event System.EventHandler<global::System.EventArgs> LocationChanged;
        public event System.EventHandler<global::System.EventArgs> IsFullScreenChanged;
        public event System.EventHandler<global::Hnc.Controls.RequestTargetShortCutModeArgs> RequestTargetShortCutMode;
        public event System.EventHandler<global::System.EventArgs> UpdateMenuTabRequested;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> DocumentClosing;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> FocusedOnEditingView;
        public event global::System.Windows.Interop.HwndSourceHook WindowMessageProc;
        public event System.EventHandler<global::Hnc.Controls.Views.MenuTabClosingEventArgs> MenuTabClosed;
        public event System.EventHandler<string> SearchTextChanged;
        public event System.EventHandler<global::System.ComponentModel.CancelEventArgs> Closing;
        public event global::System.Windows.DragEventHandler Drop;
        public event System.EventHandler<global::System.Windows.Input.KeyEventArgs> KeyDown;
        public event System.Action<global::Hnc.Controls.Views.FrameWindow> Activated;
        public event System.Action<global::Hnc.Controls.Views.FrameWindow> Loaded;
        public global::Hnc.Controls.Views.ToolBarPanel ToolBarPanel { get; set; }
        public global::Hnc.Controls.Views.ToolBoxPanel ToolBoxPanel { get; set; }
        public global::Hnc.Controls.Views.WorkspaceManager WorkspaceManager { get; set; }
        public global::Hnc.Controls.Engine Engine { get; set; }
        public void ShowStatusBar(bool arg0) { }
        public global::Hnc.Controls.Views.StatusBarPanel StatusBarPanel { get; set; }
        public global::Hnc.Controls.Views.PopupBorder GetNativeImpl() { return default(global::Hnc.Controls.Views.PopupBorder); }
        public global::Hnc.Controls.Views.Launcher Launcher { get; set; }
        public void ActivateFrame() { }
        public global::System.IntPtr GetWindowHandle(bool arg0 = false) { return default(global::System.IntPtr); }
        public void UpdateLayout() { }
        public void Close() { }
        public void Activate() { }
        public global::System.Windows.WindowState WindowState { get; set; }
        public void Focus() { }
    }
}
