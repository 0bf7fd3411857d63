// Stand-in for Hnc.Controls.Views.FrameWindow of the outside UI framework, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// One that the frame manager creates has its bars, panels, launcher and native border; it is loaded when first shown, and
// closing it asks Closing, then runs its close callback.
namespace Hnc.Controls.Views
{
    /// <summary>
    /// Show raises Loaded and then the load callback only on its first call, because it clears the
    /// callback before raising them; a window made with the public constructor has no callback, so
    /// Show never raises Loaded. Close does nothing once disposed is true, and disposed is a public
    /// settable property. When a Closing handler sets Cancel, the window stays open and Close can
    /// be called again. The OLE in-place element is kept only while in-place activation is active.
    /// The Dispatcher is taken from the creating thread and shared with the native border. No other
    /// event is raised, and the remaining methods do nothing or return default values.
    /// </summary>
    public class FrameWindow : global::Hnc.Controls.Views.IView
    {
        public FrameWindow() { }

        internal FrameWindow(global::Hnc.Controls.Engine engine, System.Action<FrameWindow> onLoaded, System.Action<FrameWindow> onClosed)
        {
            Engine = engine;
            m_OnLoaded = onLoaded;
            m_OnClosed = onClosed;
            TitleBar = new TitleBar();
            MenuBar = new MenuBar();
            ToolBoxPanel = new ToolBoxPanel();
            ToolBarPanel = new ToolBarPanel();
            StatusBarPanel = new StatusBarPanel();
            WorkspaceManager = new WorkspaceManager();
            Launcher = new Launcher();
            Dispatcher = global::System.Windows.Threading.Dispatcher.CurrentDispatcher;
            m_NativeImpl = new PopupBorder { Dispatcher = Dispatcher };
        }

        private System.Action<FrameWindow> m_OnLoaded;
        private readonly System.Action<FrameWindow> m_OnClosed;
        private readonly PopupBorder m_NativeImpl;

        public Hnc.Controls.AttrType.Visibility Visibility { get; set; }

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
        public void Show()
        {
            System.Action<FrameWindow> onLoaded = m_OnLoaded;
            m_OnLoaded = null;
            if (onLoaded == null)
                return;
            if (Loaded != null)
                Loaded(this);
            onLoaded(this);
        }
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
        private object m_OleInPlaceUIElement;
        /// <summary>The view handed to SetOleInPlaceUIElement while in-place activation is on; null once it is off.</summary>
        public global::System.Windows.FrameworkElement GetOleInPlaceUIElement() { return m_OleInPlaceUIElement as global::System.Windows.FrameworkElement; }
        public void SetOleInPlaceUIElement(bool active, object currentView) { m_OleInPlaceUIElement = active ? currentView : null; }
        public bool IsFullScreen { get; set; }
        public global::System.Windows.FrameworkElement View { get { return m_ViewValue == null ? default(global::System.Windows.FrameworkElement) : (global::System.Windows.FrameworkElement)m_ViewValue; } set { m_ViewValue = value; } }
        private object m_ViewValue;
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
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> DocumentClosing { add { m_DocumentClosingHandlers = System.Delegate.Combine(m_DocumentClosingHandlers, value); } remove { m_DocumentClosingHandlers = System.Delegate.Remove(m_DocumentClosingHandlers, value); } }
        private System.Delegate m_DocumentClosingHandlers;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> FocusedOnEditingView { add { m_FocusedOnEditingViewHandlers = System.Delegate.Combine(m_FocusedOnEditingViewHandlers, value); } remove { m_FocusedOnEditingViewHandlers = System.Delegate.Remove(m_FocusedOnEditingViewHandlers, value); } }
        private System.Delegate m_FocusedOnEditingViewHandlers;
        public event global::System.Windows.Interop.HwndSourceHook WindowMessageProc { add { m_WindowMessageProcHandlers = System.Delegate.Combine(m_WindowMessageProcHandlers, value); } remove { m_WindowMessageProcHandlers = System.Delegate.Remove(m_WindowMessageProcHandlers, value); } }
        private System.Delegate m_WindowMessageProcHandlers;
        public event System.EventHandler<global::Hnc.Controls.Views.MenuTabClosingEventArgs> MenuTabClosed;
        public event System.EventHandler<string> SearchTextChanged;
        public event System.EventHandler<global::System.ComponentModel.CancelEventArgs> Closing;
        public event global::System.Windows.DragEventHandler Drop { add { m_DropHandlers = System.Delegate.Combine(m_DropHandlers, value); } remove { m_DropHandlers = System.Delegate.Remove(m_DropHandlers, value); } }
        private System.Delegate m_DropHandlers;
        public event System.EventHandler<global::System.Windows.Input.KeyEventArgs> KeyDown { add { m_KeyDownHandlers = System.Delegate.Combine(m_KeyDownHandlers, value); } remove { m_KeyDownHandlers = System.Delegate.Remove(m_KeyDownHandlers, value); } }
        private System.Delegate m_KeyDownHandlers;
        public event System.Action<global::Hnc.Controls.Views.FrameWindow> Activated;
        public event System.Action<global::Hnc.Controls.Views.FrameWindow> Loaded;
        public global::Hnc.Controls.Views.ToolBarPanel ToolBarPanel { get; set; }
        public global::Hnc.Controls.Views.ToolBoxPanel ToolBoxPanel { get; set; }
        public global::Hnc.Controls.Views.WorkspaceManager WorkspaceManager { get; set; }
        public global::Hnc.Controls.Engine Engine { get; set; }
        public void ShowStatusBar(bool arg0) { }
        public global::Hnc.Controls.Views.StatusBarPanel StatusBarPanel { get; set; }
        public global::Hnc.Controls.Views.PopupBorder GetNativeImpl() { return m_NativeImpl; }
        public global::Hnc.Controls.Views.Launcher Launcher { get; set; }
        public void ActivateFrame() { }
        public global::System.IntPtr GetWindowHandle(bool arg0 = false) { return default(global::System.IntPtr); }
        public void UpdateLayout() { }
        public void Close()
        {
            if (disposed)
                return;
            global::System.ComponentModel.CancelEventArgs args = new global::System.ComponentModel.CancelEventArgs();
            if (Closing != null)
                Closing(this, args);
            if (args.Cancel)
                return;
            disposed = true;
            if (m_OnClosed != null)
                m_OnClosed(this);
        }
        public void Activate() { }
        public global::System.Windows.WindowState WindowState { get { return m_WindowStateValue == null ? default(global::System.Windows.WindowState) : (global::System.Windows.WindowState)m_WindowStateValue; } set { m_WindowStateValue = value; } }
        private object m_WindowStateValue;
        public void Focus() { }
    }
}
