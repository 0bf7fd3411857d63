using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Text;
using System.Runtime.InteropServices.ComTypes;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;

using Hnc.Office;
using Hnc.Office.Dlg;
using Hnc.Office.Controls;
using Hnc.Office.Util;
using Hnc.Office.Controls.Widgets;

using HwordAppModule;
using HwordDefine;
using HncOfficeModule;
using HncParameterSetModule;

namespace Hword
{
    /// <summary>
    /// Implements IHwordFrameSiteProxy so the native frame proxy can call back into this object;
    /// the proxy receives it through SetFrameSite in Create, LightCreate and HwordCtrlCreate, and
    /// many members below are those callbacks.
    /// </summary>
    public sealed class HwordFrame : IHwordFrameSiteProxy
    {
        #region constants

        /// <summary>
        /// Standard Win32 message identifiers compared against msg in
        /// FrameWindow_WindowMessageProc; WM_LBUTTONDOWN and WM_LBUTTONUP are compared against the
        /// wParam of WM_PARENTNOTIFY rather than against msg itself.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x007B;
        private const int WM_COMMAND = 0x0111;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_PARENTNOTIFY = 0x0210;
        private const int WM_DROPFILES = 0x0233;
        private const int WM_USER = 0x0400;
        /// <summary>
        /// Private messages built on WM_USER (0x0400): UM_TEXTEDITORCLIENT_UPDATE is 0x0402 and
        /// UM_SHORTCUTKEY is 1024 + 102 = 0x0466; both are sent to the active view's window handle,
        /// not to the frame window.
        /// </summary>
        private const int UM_TEXTEDITORCLIENT_UPDATE = WM_USER + 2;
        private const int UM_SHORTCUTKEY = WM_USER + 102;

        /// <summary>
        /// Win32 MessageBox style and result codes: styles are passed to the framework message
        /// helpers, and the results of InfoMessage and ShowMessageBox are compared with IDYES and
        /// IDOK.
        /// </summary>
        private const int MB_OK = 0;
        private const int MB_OKCANCEL = 1;
        private const int MB_YESNO = 4;
        private const int MB_ICONEXCLAMATION = 0x30;
        private const int IDOK = 1;
        private const int IDYES = 6;

        #endregion

        #region members

        /// <summary>
        /// 열릴 파일 경로를 갖는다.
        /// </summary>
        private string filePath;

        /// <summary>
        /// A WinForms timer, so Tick is raised on the UI thread's message loop; its handler is the
        /// only place the pending updateFlag is flushed to the window.
        /// </summary>
        private System.Windows.Forms.Timer updaterTimer;

        /// <summary>
        /// Created lazily by StartPreviewFrameMode and disposed by EndPreviewFrameMode or
        /// OnClosing; ActiveView returns it while FrameMode is Preview, even when it is still null.
        /// </summary>
        private Hword.View.HwordFramePreview previewView = null;

        /// <summary>
        /// Stops Dispose from running its body twice and makes the quick-search callback queued on
        /// the dispatcher return without work once the frame has been disposed.
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// Time of the last update request that counts toward the quiet period; the timer flushes
        /// only once 100 ms have passed since this moment.
        /// </summary>
        private DateTime lastUpdateTime;

        /// <summary>
        /// True while a batched update is waiting; Update sets it, and the timer clears it after a
        /// flush, as do the immediate paths for flags 4 and 16384 in Update.
        /// </summary>
        private bool isDoingUpdate;

        /// <summary>
        /// Pending update bits ORed together by Update. A value of -1 means a full update; the
        /// timer also widens an empty mask to -1 when it flushes, and resets the mask to 0
        /// afterwards.
        /// </summary>
        private int updateFlag;

        /// <summary>
        /// Kept apart from FrameMode: StartOleServerMode and EndOleServerMode set both, but
        /// StartOleInplaceMode moves FrameMode to OleView while this flag stays true.
        /// </summary>
        private bool isOLEServerMode = false;

        /// <summary>
        /// Page index saved by StartPreviewFrameMode and StartOleInplaceMode and restored, clamped
        /// to the last page, by EndPreviewFrameMode and EndOleInplaceMode respectively.
        /// </summary>
        private int backupPageIndexForPreview = 0;

        /// <summary>
        /// Backing field for the one-shot IsNotSetFocusMainView property, whose getter clears it
        /// after reading.
        /// </summary>
        private bool isNotSetFocusMainView = false;

        /// <summary>
        /// Last full-screen state seen by FrameWindow_IsFullScreenChanged, plus the ruler
        /// visibility to bring back when full screen ends.
        /// </summary>
        private bool bLastStateisFull;
        private bool preVisibleHorzRuler = false;
        private bool preVisibleVertRuler = false;

        #region Workspace
        /// <summary>
        /// Workspace panes found by id and cached on first use; UpdateWorkspaces looks them up
        /// again when the language-change flag arrives, because the panes are rebuilt then and the
        /// cached objects would be stale.
        /// </summary>
        private WorkspaceItem wsDic;
        private WorkspaceItem wsBackground;
        private WorkspaceItem wsClipboard;
        private WorkspaceItem wsFind;
        private WorkspaceItem wsRestrictEditing;
        private WorkspaceItem wsObjectPropertyDlg;
        private WorkspaceItem wsStyle;
        private WorkspaceItem wsReview;
        private WorkspaceItem wsTranslate;
        private WorkspaceItem wsObjectSelection;
        /// <summary>
        /// preview 모드에서 닫은 Workspace 들을
        /// 다시 그대로 restore 하기 위한 플래그.
        /// </summary>
        private bool wasPreviewMode = false;
        #endregion

        #region Statusbar
        /// <summary>
        /// Status bar items found by id in UpdateStatusbar and cached; a lookup that returns null
        /// stays null and is simply tried again on the next call.
        /// </summary>
        private Hnc.Controls.Views.View statusbarPageInfo;
        private Hnc.Controls.Views.View statusbarSeparator1;
        private Hnc.Controls.Views.View statusbarWordInfo;
        private Hnc.Controls.Views.View statusbarSeparator2;
        private Hnc.Controls.Views.View statusbarOver;
        private Hnc.Controls.Views.View statusbarSeparator3;
        private Hnc.Controls.Views.View statusbarTrackChange;
        private Hnc.Controls.Views.View statusbarSeparator4;
        private Hnc.Controls.Views.View statusbarCapslock;
        private Hnc.Controls.Views.View statusbarSeparator5;
        private Hnc.Controls.Views.View statusbarLayout;
        private Hnc.Controls.Views.View statusbarZoomWidth;
        private Hnc.Controls.Views.View statusbarFitPage;
        private Hnc.Controls.Views.View statusbarZoomDec;
        private Hnc.Controls.Views.View statusbarSlider;
        private Hnc.Controls.Views.View statusbarZoomInc;
        private Hnc.Controls.Views.View statusbarZoomDlg;
        #endregion

        #endregion

        /// <summary>
        /// The last scroll time.
        /// </summary>
        public DateTime LastScrollTime
        {
            // Auto-property with no logic here; other code reads and writes the time of the last
            // scroll through it.
            get;
            set;
        }

        public FrameWindow FrameWindow
        {
            get;
            private set;
        }

        /// <summary>
        /// Window handle reported by GetWindowHandle in HwordCtrl mode, where HwordCtrlCreate sets
        /// up only the proxy and no FrameWindow exists.
        /// </summary>
        public IntPtr HwordCtrlHandle { get; set; }

        /// <summary>
        /// The root window handle.
        /// </summary>
        public IntPtr GetWindowHandle()
        {
            // In every mode other than HwordCtrl, FrameWindow is dereferenced without a null
            // check, so the window must already exist before this is called.
            if (FrameMode == FrameModeFlag.HwordCtrl)
                return HwordCtrlHandle;
            else
                return FrameWindow.GetWindowHandle(true);
        }

        public void ActivateFrame()
        {
            if (FrameWindow != null)
                FrameWindow.ActivateFrame();
        }

        public HwordMarkerProxy Marker
        {
            get
            {
                // The marker comes from ActiveView, so while preview mode is on it is the preview
                // view's marker; it is null when there is no view at all.
                if (this.ActiveView != null)
                    return this.ActiveView.GetMarkerProxy();
                return null;
            }
        }

        public FrameModeFlag FrameMode
        {
            get;
            set;
        }

        public HwordFrameProxy FrameProxy
        {
            get;
            private set;
        }

        public HwordFrameView FrameView
        {
            get;
            private set;
        }

        public HwordDocProxy Document
        {
            get
            {
                // Reads FrameView.DocProxy, so it needs FrameView, which Dispose sets to null; the
                // as-cast gives null when the doc proxy is of some other type.
                return FrameView.DocProxy as HwordDocProxy;
            }
        }

        /// <summary>
        /// While true, Update and the timer tick drop every request; SetFrameEventLock is its only
        /// writer and sets it together with the wait cursor and the proxy's own lock.
        /// </summary>
        public bool FrameEventLock
        {
            get;
            private set;
        }

        public HwordStatusbarManager StatusbarManager
        {
            get;
            set;
        }

        public int ImageWidthStyleWS
        {
            get;
            set;
        }

        public bool IsOpeningDocument
        {
            get;
            set;
        }

        /// <summary>
        /// Reads false when there is no window or no status bar panel; setting it without a window
        /// does nothing, and otherwise FrameWindow.ShowStatusBar does the work.
        /// </summary>
        public bool VisibleStatusBar
        {
            get
            {
                if (FrameWindow == null)
                    return false;

                StatusBarPanel statusBarPanel = FrameWindow.StatusBarPanel;
                if (statusBarPanel == null)
                    return false;

                return (statusBarPanel.Visibility == AttrType.Visibility.Show);
            }
            set
            {
                if (FrameWindow == null)
                    return;

                FrameWindow.ShowStatusBar(value);
            }
        }

        public bool VisibleHorzScroll
        {
            get
            {
                return FrameView.VisibleHorizScrollBar;
            }
            set
            {
                FrameView.VisibleHorizScrollBar = value;
            }
        }

        public bool VisibleVertScroll
        {
            get
            {
                return FrameView.VisibleVertScrollBar;
            }
            set
            {
                FrameView.VisibleVertScrollBar = value;
            }
        }

        private bool visibleHorzRuler = true;
        /// <summary>
        /// Setting true also writes preVisibleHorzRuler, so a ruler turned on during full screen is
        /// still shown when full screen ends; setting false leaves the saved value untouched.
        /// </summary>
        public bool VisibleHorzRuler
        {
            get
            {
                return visibleHorzRuler;
            }
            set
            {
                if (value)
                {
                    preVisibleHorzRuler = true;
                }
                visibleHorzRuler = value;
                // FrameView identifies the horizontal ruler as 1 and the vertical ruler as 2, the
                // same numbering SetDisplayRuler and GetDisplayRuler use.
                FrameView.SetVisibleRuler(1, value);
            }
        }

        private bool visibleVertRuler = true;
        public bool VisibleVertRuler
        {
            get
            {
                return visibleVertRuler;
            }
            set
            {
                if (value)
                {
                    preVisibleVertRuler = true;
                }
                visibleVertRuler = value;
                FrameView.SetVisibleRuler(2, value);
            }
        }

        /// <summary>
        /// Preview mode takes precedence over FrameView: previewView is returned even when it has
        /// not been created yet, so callers must still check for null.
        /// </summary>
        public IHwordAppViewSiteProxy ActiveView
        {
            get
            {
                if (this.IsPreviewFrameMode())
                    return this.previewView;
                if (FrameView != null)
                    return FrameView.ActiveView;
                return null;
            }
        }

        public OpenType OpenType
        {
            get;
            set;
        }

        public OpenAttr OpenAttr
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the tool area's state from the moment preview started; EndPreviewFrameMode toggles
        /// the area back only when it had been collapsed and StartPreviewFrameMode expanded it.
        /// </summary>
        public bool isToolAreaExpanded = true;

        /// <summary>
        /// Selected and last tab ids saved by UpdateToolbox when the preview-only tab mask (32768)
        /// is applied, and restored when that bit leaves the mask again.
        /// </summary>
        private string OldSelectedMenuTabId
        {
            get;
            set;
        }

        private string OldLastMenuTabId
        {
            get;
            set;
        }

        public bool FrameClosed
        {
            get;
            set;
        }

        /// <summary>
        /// One-shot request: the next time UpdateToolbox would select a newly shown case tab it
        /// leaves the selection alone instead; the flag is also cleared when UpdateToolbox finds
        /// nothing changed.
        /// </summary>
        public bool NoneMoveActiveTab
        {
            get;
            set;
        }

        /// <summary>
        /// Reading consumes the flag: the first read returns the stored value and resets it, so a
        /// second read returns false until the setter runs again.
        /// </summary>
        public bool IsNotSetFocusMainView
        {
            get
            {
                bool bRet = isNotSetFocusMainView;
                isNotSetFocusMainView = false;
                return bRet;
            }
            set { isNotSetFocusMainView = value; }
        }

        public bool IsSpellingAction
        {
            get;
            set;
        }

        public bool IsShowTotalDocStatistics
        {
            get;
            set;
        }

        /// <summary>
        /// Default tab masks: normalAllTabs for the usual UX and msoAllTabs for the one UX XML name
        /// UpdateToolbox checks. oldToolbox keeps the mask applied last; setting it to 0 makes the
        /// next UpdateToolbox see a change and rebuild.
        /// </summary>
        private HwordDefine.ToolboxTabID normalAllTabs = (ToolboxTabID)0x400FF;

        private HwordDefine.ToolboxTabID msoAllTabs = (ToolboxTabID)0x7004F;

        private int oldToolbox = 0x1FFFF;

        #region frame create

        /// <summary>
        /// Static lookups through the manager's active frame rather than this instance; both return
        /// null when no frame is active or the proxy's object is not of the expected type.
        /// </summary>
        public static HwordUIHelper GetUIHelper()
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return null;
            HwordUIHelper helper = frame.FrameProxy.GetUIHelper() as HwordUIHelper;
            if (helper != null)
                return helper;
            return null;
        }

        public static HwordMarkerProxy GetMarker()
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return null;
            HwordMarkerProxy marker = frame.Marker as HwordMarkerProxy;
            if (marker != null)
                return marker;
            return null;
        }

        /// <summary>
        /// Both constructors do the same work and neither creates a window; Create, LightCreate or
        /// HwordCtrlCreate must follow before the frame is usable.
        /// </summary>
        public HwordFrame()
        {
            this.FrameView = new HwordFrameView(HwordApp.ControlEngine, this);
            this.StatusbarManager = new HwordStatusbarManager();
            this.lastUpdateTime = DateTime.Now;
            // The update timer starts before any window exists, but its ticks return at once until
            // Update sets isDoingUpdate.
            this.updaterTimer = new System.Windows.Forms.Timer();
            this.updaterTimer.Interval = 100;
            this.updaterTimer.Tick += new EventHandler(this.updaterTimer_Tick);
            this.updaterTimer.Start();

            this.isDoingUpdate = false;
            this.FrameEventLock = false;
            this.FrameClosed = false;
            this.NoneMoveActiveTab = false;
            this.IsOpeningDocument = false;
            this.IsSpellingAction = false;
            this.IsShowTotalDocStatistics = true;
        }

        public HwordFrame(HwordDocProxy document)
        {
            this.FrameView = new HwordFrameView(HwordApp.ControlEngine, this);
            this.StatusbarManager = new HwordStatusbarManager();
            this.lastUpdateTime = DateTime.Now;
            this.updaterTimer = new System.Windows.Forms.Timer();
            this.updaterTimer.Interval = 100;
            this.updaterTimer.Tick += new EventHandler(this.updaterTimer_Tick);
            this.updaterTimer.Start();

            this.isDoingUpdate = false;
            this.FrameEventLock = false;
            this.FrameClosed = false;
            this.NoneMoveActiveTab = false;
            this.IsOpeningDocument = false;
            this.IsSpellingAction = false;
            this.IsShowTotalDocStatistics = true;
        }

        #region IDisposable 멤버

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Teardown order: the view goes first, then the app proxy drops the frame proxy before
        /// that proxy is disposed, then the status bar manager, and the frame manager forgets this
        /// frame last. isDisposed is set even when isDisposing is false.
        /// </summary>
        void Dispose(bool isDisposing)
        {
            if (this.isDisposed)
                return;

            if (isDisposing)
            {
                if (this.FrameView != null)
                {
                    this.FrameView.Dispose();
                    this.FrameView = null;
                }

                HwordAppProxy hwordAppProxy = HwordApp.Instance.AppProxy as HwordAppProxy;
                if (hwordAppProxy != null)
                {
                    hwordAppProxy.DestroyFrame(this.FrameProxy);
                }

                this.FrameProxy.Dispose();
                this.FrameProxy = null;

                if (this.StatusbarManager != null)
                {
                    this.StatusbarManager.Dispose();
                    this.StatusbarManager = null;
                }

                HwordFrameManager.Instance.RemoveFrame(this);
            }

            this.isDisposed = true;
        }

        #endregion
        #region FrameWindow events

        /// <summary>
        /// After the window loads, the mutex held by HwordAppMain is released and cleared, so only
        /// the first frame to load releases it; then the saved workspace layout is loaded and the
        /// app trims native memory.
        /// </summary>
        void FrameWindow_Loaded(Hnc.Controls.Views.FrameWindow frame)
        {
            if (HwordAppMain.FrameMutex != null)
            {
                HwordAppMain.FrameMutex.ReleaseMutex();
                HwordAppMain.FrameMutex.Dispose();
                HwordAppMain.FrameMutex = null;
            }

            if (this.FrameWindow != null && this.FrameWindow.WorkspaceManager != null)
            {
                this.FrameWindow.WorkspaceManager.LoadSerializedWorkspace();
            }
            HwordApp.Instance.ClearNativeMemory(true);
        }

        /// <summary>
        /// FrameClosed is set before disposing, so CloseFrame, which calls Close and then returns
        /// this flag, reports true only when the window really closed.
        /// </summary>
        void OnClosed(Hnc.Controls.Views.FrameWindow frame)
        {
            this.FrameClosed = true;
            this.Dispose();
        }

        /// <summary>
        /// Makes this the active frame first, since Update and the timer ignore any other frame;
        /// then focuses the main view unless in OLE in-place mode, pushes a high-priority full
        /// refresh, and resets the spelling dialog unless a spelling action is running.
        /// </summary>
        void OnActivated(Hnc.Controls.Views.FrameWindow frame)
        {
            HwordFrameManager.Instance.ActiveFrame = this;

            if (!IsOleInplaceMode())
            {
                SetFocusMainView();
            }

            if (this.FrameWindow != null)
            {
                this.Update(-1, Hnc.Controls.Views.FrameWindow.UpdatePriority.High);
                this.FrameWindow.StatusBarPanel.Update(-1);

                this.UpdateWorkspaces(-1);
            }

            if(!IsSpellingAction)
                ResetSpellingDlg();
        }
        #endregion

        /// <summary>
        /// Creates the specified mode.
        /// </summary>
        public void Create(FrameModeFlag mode)
        {
            // Builds the frame in stages with splash progress from 75 to 95: proxy, window and
            // event wiring, an optional launcher, panel loading under IsUpdateLock, then view,
            // options, culture and the status progress bar. Without an app proxy FrameProxy stays
            // null and later steps that use it fail.
            HwordAppProxy hnwAppProxy = HwordApp.Instance.AppProxy as HwordAppProxy;
            if (hnwAppProxy != null)
            {
                this.FrameProxy = hnwAppProxy.CreateNewFrame() as HwordFrameProxy;
                this.FrameProxy.SetFrameSite(this);
            }
            HwordAppMain.UpdateSplashProgress(75);

            //frame
            FrameWindow = HwordApp.FrameManager.CreateFrame(this.OnClosed, false, true, true);
            HwordAppMain.UpdateSplashProgress(80);

            // Auto-load is turned off on the three panels so each is loaded once, explicitly, with
            // LoadCurrent below; auto-load is turned back on only after that.
            FrameWindow.ToolBoxPanel.IsAutoLoad = false;
            FrameWindow.ToolBarPanel.IsAutoLoad = false;
            FrameWindow.StatusBarPanel.IsAutoLoad = false;

            FrameWindow.Loaded += this.FrameWindow_Loaded;
            FrameWindow.Activated += this.OnActivated;

            FrameWindow.KeyDown += this.OnKeyDown;
            FrameWindow.Drop += new DragEventHandler(this.OnDrop);

            FrameWindow.Closing += this.OnClosing;
            FrameWindow.SearchTextChanged += this.OnSearchTextChanged;
            FrameWindow.MenuTabClosed += this.FrameWindow_MenuTabClosed;
            FrameWindow.WindowMessageProc += this.FrameWindow_WindowMessageProc;
            FrameWindow.FocusedOnEditingView += this.FrameWindow_FocusedOnEditingView;
            FrameWindow.DocumentClosing += this.FrameWindow_DocumentClosing;
            FrameWindow.UpdateMenuTabRequested += this.FrameWindow_UpdateMenuTabRequested;
            FrameWindow.RequestTargetShortCutMode += this.FrameWindow_RequestTargetShortCutMode;
            FrameWindow.IsFullScreenChanged += this.FrameWindow_IsFullScreenChanged;
            FrameWindow.LocationChanged += this.FrameWindow_LocationChanged;

            // Only OLE server frames listen for in-place activation; OnClosing removes this
            // handler in every mode, and removing a handler that was never added does nothing in
            // C#.
            if (mode == FrameModeFlag.OleServerView)
            {
                FrameWindow.ActiveOleInPlaceChanged += FrameWindow_ActiveOleInPlaceChanged;
            }

            FrameWindow.SizeChanged += FremeWindow_SizeChanged;
            FrameWindow.OleClientAppIconPath = "hword.ico";

            HwordApp.FrameManager.UxXmlChanged += this.FrameManager_UxXmlChanged;
            HwordApp.FrameManager.SkinChanged += this.FrameManager_SkinChanged;
            HwordApp.FrameManager.CultureChanged += this.FrameManager_CultureChanged;

            HwordAppMain.UpdateSplashProgress(85);
            this.SetCaptionTitle(null);

            // The update lock stops the window from redrawing while the panels load; it is lifted
            // right after all three have loaded.
            FrameWindow.IsUpdateLock = true;

            bool bLauncher = false;
            // The launcher is shown only for plain startup modes, not for OLE, HwordCtrl,
            // file-open or no-launcher frames, and not when the user has chosen not to see it
            // again. bLauncher becomes true even if no launcher exists, so the later block checks
            // again.
            if (mode != FrameModeFlag.OleView &&
                mode != FrameModeFlag.OleServerView &&
                mode != FrameModeFlag.NormalNoRuncher &&
                mode != FrameModeFlag.HwordCtrl &&
                mode != FrameModeFlag.FileOpen &&
                !HwordApp.RecentManager.GetLauncherDontShowAgain(HwordApp.PathManager.AppName))
            {
                if (HwordApp.FrameManager.CurrentFrame.Launcher != null)
                {
                    HwordAppMain.UpdateSplashProgress(100);
                    // When the launcher closes, CurrentFrameLauncher_Closed opens a blank document
                    // unless a document open is already under way.
                    HwordApp.FrameManager.CurrentFrame.Launcher.Closed += new EventHandler(CurrentFrameLauncher_Closed);
                    HwordApp.FrameManager.CurrentFrame.Launcher.Show(null, true);
                }
                bLauncher = true;
            }

            FrameWindow.ToolBoxPanel.LoadCurrent(FrameWindow.MenuBar.GetDefaultToolBoxId());
            FrameWindow.ToolBarPanel.LoadCurrent();
            FrameWindow.StatusBarPanel.LoadCurrent();

            HwordAppMain.UpdateSplashProgress(90);
            FrameWindow.ToolBoxPanel.IsAutoLoad = true;
            FrameWindow.ToolBarPanel.IsAutoLoad = true;
            FrameWindow.StatusBarPanel.IsAutoLoad = true;
            FrameWindow.IsUpdateLock = false;
            FrameWindow.View = FrameView.GetNativeImpl();
            HwordAppMain.UpdateSplashProgress(95);

            // With the TFOffice option the dictionary pane is disabled; the cast result is used
            // without a null check, so that pane must exist whenever the option is set.
            if (HwordApp.Framework.IsOption("TFOffice"))
            {
                var wsDic = FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Dic", true) as WorkspaceItem;
                wsDic.IsEnabled = false;
                wsDic = null;
            }

            // While a workspace edge is dragged the native views are disabled, and EdgeDragEnd
            // enables them again, so the two handlers must stay paired.
            FrameWindow.WorkspaceManager.EdgeDragStart += workspaceManager_EdgeDragStart;
            FrameWindow.WorkspaceManager.EdgeDragEnd += workspaceManager_EdgeDragEnd;

            SetCultureName(HwordApp.PathManager.CultureName);

            ProgressBarHwndHostWidget.CreateStatusProgressBar(FrameWindow);
            FrameWindow.View.UpdateLayout();
            // After layout the launcher is refreshed, and when the engine reports an expired
            // license its body switches to the expiry panel.
            if (bLauncher && HwordApp.FrameManager.CurrentFrame.Launcher != null)
            {
                HwordApp.FrameManager.CurrentFrame.Launcher.Update(-1);

                if (HwordApp.Instance.EngineProxy.IsLicenseExpired())
                {
                    FrameWindow.Launcher.SetBodyPanel(LauncherBodyType.Expire);
                }
            }

            // Registers the frame window for shell file drag-and-drop; dropped files then arrive
            // as WM_DROPFILES in FrameWindow_WindowMessageProc.
            NativeMethods.DragAcceptFiles(FrameWindow.GetWindowHandle(true), true);
        }

        void workspaceManager_EdgeDragStart(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FrameView.EnableNativeViews(false);
        }

        void workspaceManager_EdgeDragEnd(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FrameView.EnableNativeViews(true);
        }

        /// <summary>
        /// Moving the window notifies the proxy and repositions smart tags with false;
        /// FremeWindow_SizeChanged does the same for a resize but passes true.
        /// </summary>
        void FrameWindow_LocationChanged(object sender, EventArgs e)
        {
            FrameProxy.OnLocationChanged();

            HwordSmartTagManager.Inst.UpdateSmartTagPos(this.GetWindowHandle(), false);
        }

        /// <summary>
        /// Acts only on a real change of state. Entering full screen saves both rulers and hides
        /// them; leaving restores the saved values. Example: horizontal shown and vertical hidden
        /// before full screen gives horizontal shown and vertical hidden afterwards. The
        /// high-priority refresh runs on every call.
        /// </summary>
        void FrameWindow_IsFullScreenChanged(object sender, EventArgs e)
        {
            bool bIsFull = FrameWindow.IsFullScreen;
            if (bLastStateisFull != bIsFull)
            {
                bLastStateisFull = bIsFull;
                if (bIsFull == true)
                {
                    preVisibleHorzRuler = VisibleHorzRuler;
                    preVisibleVertRuler = VisibleVertRuler;
                    VisibleVertRuler = false;
                    VisibleHorzRuler = false;
                }
                else
                {
                    VisibleVertRuler = preVisibleVertRuler;
                    VisibleHorzRuler = preVisibleHorzRuler;
                }
            }
            Update(-1, FrameWindow.UpdatePriority.High);
        }

        /// <summary>
        /// On activation the current view is taken out of FrameWindow.View, handed to the in-place
        /// host and made visible; on deactivation the hosted element is taken back and reattached
        /// only if the frame has no view by then.
        /// </summary>
        void FrameWindow_ActiveOleInPlaceChanged(bool active)
        {          
            if (active)
            {
                var currentView = FrameWindow.View;
                FrameWindow.View = null;
                FrameWindow.SetOleInPlaceUIElement(active, currentView);
                
                currentView.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                var uiElement = FrameWindow.GetOleInPlaceUIElement();
                FrameWindow.SetOleInPlaceUIElement(active, null);

                if (FrameWindow.View == null 
                    && uiElement != null)
                {
                    FrameWindow.View = uiElement;
                }
            }
        }

        /// <summary>
        /// When no view exists yet, the launcher is hidden and IsOpeningDocument is set, the
        /// launcher closed because a file is being opened: the flag is cleared and nothing else
        /// happens. Otherwise a frame still without a document gets a new blank document in place.
        /// </summary>
        public void CurrentFrameLauncher_Closed(object sender, EventArgs e)
        {
            if (this.ActiveView == null && HwordApp.FrameManager != null && 
                HwordApp.FrameManager.CurrentFrame != null && HwordApp.FrameManager.CurrentFrame.Launcher != null &&
                !HwordApp.FrameManager.CurrentFrame.Launcher.IsShow() && IsOpeningDocument)
            {
                IsOpeningDocument = false;
                return;
            }
            if (this.Document == null)
            {
                OpenNewDocument(false);
            }
        }

        public void FremeWindow_SizeChanged(object sender, EventArgs e)
        {
            FrameProxy.OnSizeChanged();

            HwordSmartTagManager.Inst.UpdateSmartTagPos(this.GetWindowHandle(), true);
        }

        /// <summary>
        /// The quick search runs later through the dispatcher at Send priority and first checks
        /// isDisposed, because the frame can be gone by then. The find state is read from the
        /// manager's active frame, while the action is created on this frame.
        /// </summary>
        private void OnSearchTextChanged(object sender, string e)
        {
            FrameWindow.Dispatcher.BeginInvoke(new Action(
                delegate()
                {
                    if(isDisposed)
                        return;

                    HncAction action = CreateAction(53800);
                    HncParameterSet set = new HncParameterSet(9);
                    set.SetString(512, e);
                    set.SetUInt(513, 8, 0);
                    set.SetUInt(514, 8, 0);

                    HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
                    // When every hit has been visited an info message is shown and the search
                    // still runs; when the cursor is on the last hit the user is asked to continue
                    // from the start, and any answer other than Yes ends the search there.
                    bool isVisit = activeFrame.FrameProxy.GetFindReplace(activeFrame.Marker).IsAllFindItemVisited();
                    if (isVisit)
                    {
                        string strTitle = HwordApp.StringManager.GetString("IDS_Find", false);
                        string strContent = HwordApp.StringManager.GetString("IDS_FIND_MSG_ALLVISITED", false);
                        HwordApp.Framework.InfoMessage(strContent, strTitle, MB_OK, null, 0, "");
                    }
                    else if (activeFrame.FrameProxy.GetFindReplace(activeFrame.Marker).IsInLastFindItem())
                    {
                        string strTitle = HwordApp.StringManager.GetString("IDS_Find", false);
                        string strContent = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_BEGIN", false);
                        if (HwordApp.Framework.InfoMessage(strContent, strTitle, MB_YESNO, null, 0, "") != IDYES)
                            return;
                    }
                    action.Execute(set);

                    // After searching, a warning is shown when nothing matched, the parameter set
                    // and action are disposed, and focus returns to the quick-search box.
                    if (!activeFrame.FrameProxy.GetFindReplace(activeFrame.Marker).IsFindItem())
                    {
                        string strTitle = HwordApp.StringManager.GetString("IDS_Find", false);
                        string strContent = HwordApp.StringManager.GetString("IDS_MsgNoResult", false);
                        HwordApp.Framework.WarningMessage(strContent, strTitle, MB_OK, null, 0, "");
                    }

                    set.Dispose();
                    action.Dispose();

                    FrameWindow.MoveFocusQuickSearchEdit();
                }), DispatcherPriority.Send, null);
        }

        /// <summary>
        /// Creates only the proxy link and no window; FrameWindow stays null, so members that check
        /// it for null then do nothing.
        /// </summary>
        public void LightCreate()
        {
            HwordAppProxy hnwAppProxy = HwordApp.Instance.AppProxy as HwordAppProxy;
            if (hnwAppProxy != null)
            {
                FrameProxy = hnwAppProxy.CreateNewFrame() as HwordFrameProxy;
                FrameProxy.SetFrameSite(this);
            }
        }

        /// <summary>
        /// Like LightCreate, but switches to HwordCtrl mode first, which makes GetWindowHandle
        /// return HwordCtrlHandle instead of a window handle.
        /// </summary>
        public void HwordCtrlCreate()
        {
            FrameMode = FrameModeFlag.HwordCtrl;
            HwordAppProxy hnwAppProxy = HwordApp.Instance.AppProxy as HwordAppProxy;
            if (hnwAppProxy != null)
            {
                FrameProxy = hnwAppProxy.CreateNewFrame() as HwordFrameProxy;
                FrameProxy.SetFrameSite(this);
            }
        }
        #endregion
        #region FrameManager events

        private void FrameManager_SkinChanged(object sender, EventArgs e)
        {
            FrameView.OnSkinChange();
            FrameProxy.OnSkinChange();
        }

        /// <summary>
        /// Sends theme 1 to the marker for the one UX XML name checked here and theme 0 for every
        /// other; without a marker nothing is sent.
        /// </summary>
        private void SetThemeInfo()
        {
            if (this.Marker == null)
                return;

            if (HwordApp.PathManager.UxXmlName == "MS2016")
            {
                this.Marker.SetFrameTheme(1);
                return;
            }

            this.Marker.SetFrameTheme(0);
        }

        /// <summary>
        /// Resetting oldToolbox to 0 makes any non-zero tab mask differ from it, so UpdateToolbox
        /// rebuilds the tabs even though it is called with isForced false.
        /// </summary>
        private void FrameManager_UxXmlChanged(object sender, EventArgs e)
        {
            if (FrameWindow == null)
                return;

            SetThemeInfo();

            this.SetCaptionTitle(this.Document);
            this.FrameWindow.Update(-1);
            this.oldToolbox = 0;
            this.UpdateToolbox(false);
            this.UpdateWorkspaces(-1);
        }

        private void FrameManager_CultureChanged(object sender, EventArgs e)
        {
            SetCultureName(HwordApp.PathManager.CultureName);
        }
        #endregion


        /// <summary>
        /// Picks the shortcut table for a key source. No document: Global; null source: None;
        /// launcher: Global. A document view host maps to Overview in preview; when the edit view
        /// has focus, the engine's mode maps header/footer to ApplicationComment, drawing objects
        /// to ApplicationObject, tables to ApplicationTable, anything else to Global. An unfocused
        /// view and any other source give None.
        /// </summary>
        ShortCutMode GetShortCutMode(object source)
        {
            if (Document == null)
                return ShortCutMode.Global;

            if (source == null)
                return ShortCutMode.None;

            if (source is Hnc.Controls.Native.LauncherImpl)
                return ShortCutMode.Global;

            if (source is Hword.View.HwordViewHost ||
                source is Hword.View.HwordPreviewHost)
            {
                ShortCutMode targetMode = ShortCutMode.None;
                if (this.IsPreviewFrameMode())
                    return ShortCutMode.Overview;
                else if (ActiveView is Hword.View.HwordAppView &&
                    (ActiveView as Hword.View.HwordAppView).IsFocuscedEdittingView)
                {
                    targetMode = ShortCutMode.Global;
                    switch (FrameProxy.GetShortCutMode())
                    {
                        case HwordShortCutMode.ShortCut_Select:
                            targetMode = ShortCutMode.Global;
                            break;
                        case HwordShortCutMode.ShortCut_HeaderFooter:
                            targetMode = ShortCutMode.ApplicationComment;
                            break;
                        case HwordShortCutMode.ShortCut_DrawObject:
                            targetMode = ShortCutMode.ApplicationObject;
                            break;
                        case HwordShortCutMode.ShortCut_Table:
                            targetMode = ShortCutMode.ApplicationTable;
                            break;
                        default:
                            break;
                    }
                }

                return targetMode;
            }

            return ShortCutMode.None;
        }

        private void FrameWindow_RequestTargetShortCutMode(object sender, RequestTargetShortCutModeArgs e)
        {
            e.TargetMode = this.GetShortCutMode(sender);
        }

        private void FrameWindow_UpdateMenuTabRequested(object sender, EventArgs e)
        {
            UpdateToolbox(true);
        }

        /// <summary>
        /// In preview mode closing only leaves preview. Otherwise the path is read before closing,
        /// since the document is gone afterwards, and the file lock is released only when
        /// CloseDocument reports success.
        /// </summary>
        private void FrameWindow_DocumentClosing(object sender, RoutedEventArgs e)
        {
            if (FrameMode == FrameModeFlag.Preview)
                EndPreviewFrameMode();
            else if (Document != null)
            {
                string filePath = Document.GetFilePath();
                bool isSucceed = CloseDocument();
                if (isSucceed)
                    NetfficeUtil.FileUnlock(HwordApp.ControlEngine, filePath);
            }

            Update(-1, FrameWindow.UpdatePriority.High);
        }

        /// <summary>
        /// Only the first closing tab id is looked at: the header/footer tab runs the Close actor
        /// and the preview tab runs ClosePreview.
        /// </summary>
        private void FrameWindow_MenuTabClosed(object sender, MenuTabClosingEventArgs e)
        {
            if (this.Document == null)
                return;

            string strActorName = "";
            switch (e.ClosingMenuTabIds[0])
            {
                // 머리말/꼬리말
                case "IDC_HeaderFooter":
                    strActorName = "Close";
                    break;
                // preview
                case "IDC_Preview":
                    strActorName = "ClosePreview";
                    break;
            }

            HwordApp.ControlEngine.ActorManager.Run(strActorName, null);
        }

        /// <summary>
        /// Hook for raw window messages. The cross-instance open message is handled first. Cases
        /// that return IntPtr.Zero inside the switch skip the checks after it; the others fall
        /// through to them. handled is changed only by the track-change pane's wheel handler, so
        /// other messages keep their normal processing.
        /// </summary>
        public IntPtr FrameWindow_WindowMessageProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == HwordAppMain.UM_FILE_OPEN)
            {
                // lParam carries a 64-bit value passed on to OpenFromOtherInstance; a zero lParam
                // is passed as 0.
                HwordApp.Instance.AppMain.OpenFromOtherInstance(lParam == IntPtr.Zero ? 0 : lParam.ToInt64());
                return IntPtr.Zero;
            }

            switch (msg)
            {
                // A context menu over the status bar opens popup menu 234 in preview mode and 233
                // otherwise; context menus elsewhere are not handled here.
                case WM_CONTEXTMENU:
                    bool isOverStatusBar = false;
                    if (this.FrameWindow != null)
                        isOverStatusBar = this.FrameWindow.StatusBarPanel.GetNativeImpl().IsMouseOver;

                    if (isOverStatusBar)
                    {
                        if (this.IsPreviewFrameMode() == true)
                            HwordApp.Framework.PopupMenu(234, 0, 0, 0, null);
                        else
                            HwordApp.Framework.PopupMenu(233, 0, 0, 0, null);
                    }
                    break;

                case WM_COMMAND:
                    // Shifting left 16 and then arithmetically right 16 keeps the low word of
                    // wParam, sign-extended. Example: wParam 0x00015E00 gives 0x5E00, which is
                    // 24064, the command that closes the active OLE object and ends in-place mode
                    // when the proxy is in OLE view mode.
                    int nTemp = ((int)wParam << 16);
                    nTemp = nTemp >> 16;
                    if (nTemp == 24064)
                    {
                        if (this.FrameProxy != null)
                        {
                            this.FrameProxy.CloseActiveOleObject();
                            if (this.FrameProxy.IsOleviewFrameMode() == true)
                                this.FrameProxy.EndOleInplaceMode();
                        }                        
                    }
                    break;

                // Wheel messages go to the track-change pane (wsReview) only while it is shown and
                // is an HwordTrackChangeWS; the pane is looked up once and cached, and its handler
                // may mark the message handled.
                case WM_MOUSEWHEEL:
                    if (this.wsReview == null)
                        this.wsReview = FindWorkspace("IDC_WORKSPACE_Review");
                    if (this.wsReview == null)
                        return IntPtr.Zero;
                    if (this.wsReview.Visibility != AttrType.Visibility.Show)
                        return IntPtr.Zero;

                    var trackChangeWS = this.wsReview as Hword.View.HwordTrackChangeWS;
                    if (trackChangeWS != null)
                        trackChangeWS.OnMouseWheel(msg, wParam, lParam, ref handled);
                    break;

                // A child window's left button down moves focus to the preview or, in Normal mode
                // only, the main view. For button up, lParam packs the point as signed 16-bit
                // values, x in the low word and y in the high word. Example: lParam 0x00C80064
                // gives x 100 and y 200.
                case WM_PARENTNOTIFY:
                    if ((int)wParam == WM_LBUTTONDOWN)
                    {
                        if (this.IsPreviewFrameMode())
                            this.SetFocusPreviewView();
                        else if (FrameMode == FrameModeFlag.Normal)
                            this.SetFocusMainView();
                    }
                    else if ((int)wParam == WM_LBUTTONUP)
                    {
                        float xPos = (short)((long)lParam & 0xFFFF);
                        float yPos = (short)(((long)lParam >> 16) & 0xFFFF);
                        this.MouseClickHandler((int)wParam, xPos, yPos);
                    }
                    break;

                // Marks an open as under way so the launcher's close handler does not open a blank
                // document, closes the launcher, activates the window and lets the proxy read the
                // dropped files from the drop handle in wParam.
                case WM_DROPFILES:
                    IsOpeningDocument = true;
                    if (FrameWindow.Launcher != null)
                        FrameWindow.Launcher.Close();
                    FrameWindow.Activate();
                    FrameProxy.OnDropFiles(wParam);
                    break;

                // WM_USER + 5 closes this frame's document and WM_USER + 6 asks the manager to
                // close documents in all frames; both return at once.
                case WM_USER + 5:
                    CloseDocument();
                    return IntPtr.Zero;

                case WM_USER + 6:
                    HwordFrameManager.Instance.CloseAllDocument();
                    return IntPtr.Zero;

                // WM_USER + 101 forwards wParam to the ruler manager; UpdateRullerInfo calls the
                // same entry with -1.
                case WM_USER + 101:
                    FrameView.OnCoreEventAtRullerManager(wParam.ToInt32());
                    break;

                // Message 2027 reports that drawing a shape ran out of memory; a message box with
                // the app name as caption is shown and the message returns at once.
                case 2027:
                    {
                        string caption = HwordApp.StringManager.AppName;
                        string text = HwordApp.StringManager.GetString("IDS_ERROR_DRAW_SHAPE_NO_MEMORY", false);
                        HwordApp.Framework.ShowMessageBox(text, caption, MB_ICONEXCLAMATION, null, 0, "");
                    }
                    return IntPtr.Zero;
            }

            // Second pass for WM_PARENTNOTIFY after the switch: a left button down focuses the
            // preview view, or the main view outside OLE in-place mode, which also covers modes
            // other than Normal that the switch case leaves alone.
            if (msg == WM_PARENTNOTIFY)
            {
                if ((int)wParam == WM_LBUTTONDOWN)
                {
                    if (this.IsPreviewFrameMode())
                        this.SetFocusPreviewView();
                    else if (!IsOleInplaceMode())
                        this.SetFocusMainView();
                }
            }
            else if (msg == WM_USER + 1)
            {
                // WM_USER + 1 carries an action id in wParam. Four ids open a pane or dialog
                // directly when a window exists; every other id, and those four when there is no
                // window, goes through ExecuteAction on the active marker.
                if (this.FrameWindow != null && (int)wParam == 54535)//개체 속성 대화 상자가 닫혔을 때 오른쪽 페인 활성화
                {
                    (this.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_ObjectPropertyDlg", true) as WorkspaceItem).VisibilityStatus = AttrType.Visibility.Show;
                }
                else if (this.FrameWindow != null && (int)wParam == 54724)
                {
                    HwordApp.ActorManager.Run("HorizontalLineDlg", null);
                }
                else if (this.FrameWindow != null && (int)wParam == 53555)
                {
                    HwordApp.ControlEngine.ActorManager.Run("DocSecurityDlg", null);
                }
                else if (this.FrameWindow != null && (int)wParam == 28780)
                {
                    HwordApp.ControlEngine.ActorManager.Run("FramePropertiesDlg", null);
                }
                else
                {
                    this.ExecuteAction((int)wParam);
                }
            }

            return IntPtr.Zero;
        }

        private void FrameWindow_FocusedOnEditingView(object sender, RoutedEventArgs e)
        {
            SetFocusMainView();
        }

        /// <summary>
        /// Entry for a normal frame: the path is only stored in the filePath field here, and Create
        /// receives just the mode.
        /// </summary>
        public void CreateFrame(string filePath)
        {
            FrameMode = FrameModeFlag.Normal;
            this.filePath = filePath;
            this.Create(FrameMode);
        }

        /// <summary>
        /// The close is cancelled in three cases: preview mode, which is ended instead; OLE
        /// in-place mode; and a document close the user aborts. Only past those does it release the
        /// file lock, save view state, stop the timer and remove every handler Create added, so a
        /// cancelled close leaves the frame fully wired.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsPreviewFrameMode())
            {
                EndPreviewFrameMode();
                e.Cancel = true;
                return;
            }

            // In OLE in-place mode the window close is cancelled and the frame returns to normal
            // mode, before the document is closed or any handler is removed.
            if (IsOleInplaceMode())
            {
                EndOleInplaceMode();
                e.Cancel = true;
                return;
            }

            // The path is read before closing because FrameView.CloseDocument drops the document;
            // the lock is released only for a non-empty path.
            string filePath = "";
            if (this.Document != null)
                filePath = Document.GetFilePath();

            if (Document != null)
            {
                if (!FrameView.CloseDocument(false, null))
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (!string.IsNullOrEmpty(filePath))
                NetfficeUtil.FileUnlock(HwordApp.ControlEngine, filePath);

            SaveState();

            this.updaterTimer.Stop();

            //frame events
            FrameWindow.Loaded -= this.FrameWindow_Loaded;
            FrameWindow.Activated -= this.OnActivated;
            FrameWindow.KeyDown -= this.OnKeyDown;
            FrameWindow.Drop -= this.OnDrop;

            FrameWindow.Closing -= this.OnClosing;
            FrameWindow.SearchTextChanged -= this.OnSearchTextChanged;
            FrameWindow.MenuTabClosed -= this.FrameWindow_MenuTabClosed;
            FrameWindow.WindowMessageProc -= this.FrameWindow_WindowMessageProc;
            FrameWindow.FocusedOnEditingView -= this.FrameWindow_FocusedOnEditingView;
            FrameWindow.DocumentClosing -= this.FrameWindow_DocumentClosing;
            FrameWindow.UpdateMenuTabRequested -= this.FrameWindow_UpdateMenuTabRequested;
            FrameWindow.RequestTargetShortCutMode -= this.FrameWindow_RequestTargetShortCutMode;
            FrameWindow.IsFullScreenChanged -= this.FrameWindow_IsFullScreenChanged;
            FrameWindow.ActiveOleInPlaceChanged -= FrameWindow_ActiveOleInPlaceChanged;
            FrameWindow.LocationChanged -= this.FrameWindow_LocationChanged;

            HwordApp.FrameManager.SkinChanged -= this.FrameManager_SkinChanged;
            HwordApp.FrameManager.UxXmlChanged -= this.FrameManager_UxXmlChanged;
            HwordApp.FrameManager.CultureChanged -= this.FrameManager_CultureChanged;

            FrameWindow.WorkspaceManager.EdgeDragStart -= this.workspaceManager_EdgeDragStart;
            FrameWindow.WorkspaceManager.EdgeDragEnd -= this.workspaceManager_EdgeDragEnd;

            FrameWindow.SizeChanged -= FremeWindow_SizeChanged;

            if (previewView != null)
            {
                previewView.Dispose();
                previewView = null;
            }

            FrameWindow.WorkspaceManager.CloseAllWorkspaces();
        }

        /// <summary>
        /// <para>이미지 파일인지 확인</para>
        /// <para>png gif bmp jpg jpeg jfif jpe</para>
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool IsFileImageType(string path)
        {
            // Matching uses FileInfo.Extension lower-cased, so Photo.JPG counts as an image; a
            // path without an extension matches no case, and FileInfo throws for a path it
            // rejects, such as an empty one.
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(path);
            switch (fileinfo.Extension.ToLower())
            {
                case ".jpg": return true;
                case ".jpeg": return true;
                case ".png": return true;
                case ".gif": return true;
                case ".jpe": return true;
                case ".bmp": return true;
                case ".jfif": return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 이미지 삽입
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool InsertPicture(string path)
        {
            // Needs a marker, since the picture goes into the current document. Only the pixel
            // size is read from the file; the image is disposed before the insert so the file is
            // released, and the size is passed as floats together with the path.
            HwordMarkerProxy marker = this.Marker;
            if (marker == null)
                return false;

            // 이미지 삽입
            // A damaged or unsupported image throws OutOfMemoryException, and the picture is not
            // inserted.
            System.Drawing.Image image;
            try
            {
                image = System.Drawing.Image.FromFile(path);
            }
            catch (OutOfMemoryException)
            {
                return false;
            }
            if (image == null)
                return false;
            int width = image.Width;
            int height = image.Height;
            image.Dispose();

            HncParameterSet set = new HncParameterSet(29);
            set.SetString(512, path);
            set.SetFloat(513, 10, width);
            set.SetFloat(514, 10, height);
            set.SetUInt(516, 9, 0);
            set.SetUInt(517, 9, 1);
            HncAction action = CreateAction(54274);

            action.Execute(set);
            set.Dispose();
            set = null;
            action.Dispose();
            return true;
        }

        /// <summary>
        /// 사용자가 마우스로 끌어서 frame에 놓을 때 파일을 열기 위해 사용됨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDrop(object sender, DragEventArgs e)
        {
            // WPF drop path, separate from the shell's WM_DROPFILES. A modal dialog on the thread
            // ends the drop after the window is activated. Each file is opened through the active
            // frame in turn; a too-many-windows failure clears that error and stops the rest,
            // while any other failure moves on to the next file.
            IsOpeningDocument = true;

            string[] dropItems = null;
            this.FrameWindow.Activate();

            if (System.Windows.Interop.ComponentDispatcher.IsThreadModal)
                return;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                dropItems = e.Data.GetData(DataFormats.FileDrop, true) as string[];
            }

            if (dropItems == null || dropItems.Length <= 0)
                return;

            for (int i = 0; i < dropItems.Length; i++)
            {
                if (!HwordFrameManager.Instance.ActiveFrame.OpenFile(dropItems[i]))
                {
                    // 문서창 열기가 실패했을 때는 현재 진행중이던 파일 DragDrop을 취소한다.
                    if (HwordApp.LastError == FrameErrorType.FrameError_TooManyWindow)
                    {
                        HwordApp.LastError = FrameErrorType.FrameError_NoError;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The error lives on HwordApp, not on the frame, so every frame reads and writes the same
        /// value.
        /// </summary>
        public int GetFrameLastError()
        {
            return (int)HwordApp.LastError;
        }

        public void SetFrameLastError(int error)
        {
            HwordApp.LastError = (FrameErrorType)error;
        }

        /// <summary>
        /// Image files are inserted into the current document instead of being opened; every other
        /// file is opened with the open type the engine reports as property 34.
        /// </summary>
        public bool OpenFile(string filePath)
        {
            if (IsFileImageType(filePath))
                return InsertPicture(filePath);

            int openType = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(34, ref openType);
            return OpenDocument(filePath, (OpenType)openType, OpenAttr.DOCUMENT_OPEN, false);
        }

        /// <summary>
        /// A key passes through up to three stages: the active view may claim it when sent
        /// UM_SHORTCUTKEY with lParam 0, the frame's shortcut table for the source's mode may
        /// handle it, and the view gets a second chance with lParam 1. Keys taken by the IME are
        /// resolved first below.
        /// </summary>
        private void OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (FrameWindow != null)
            {
                ShortCutMode key = ShortCutMode.Global;

                // With the IME active WPF reports ImeProcessed. In preview or without a view the
                // key is swallowed. With no Ctrl, Alt or Shift held, the real key is fetched from
                // the IME; editing and navigation keys are left to the IME, F5 is left alone in
                // object and comment modes, and anything else runs as a shortcut.
                if (e.Key == Key.ImeProcessed)
                {
                    if (IsPreviewFrameMode())
                    {
                        e.Handled = true;
                        return;
                    }
                    else if ((FrameView.ActiveView) == null)
                    {
                        e.Handled = true;
                        return;
                    }

                    // Each KeyStates value masked with Down is 1 when that key is held and 0
                    // otherwise, so the sum counts held modifier keys. Example: Left Ctrl and
                    // Right Shift held gives 2, which skips the IME path.
                    int nExtendKeyCount = (byte)(Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) +
                        (byte)(Keyboard.GetKeyStates(Key.RightCtrl) & KeyStates.Down) +
                        (byte)(Keyboard.GetKeyStates(Key.LeftAlt) & KeyStates.Down) +
                        (byte)(Keyboard.GetKeyStates(Key.RightAlt) & KeyStates.Down) +
                        (byte)(Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) +
                        (byte)(Keyboard.GetKeyStates(Key.RightShift) & KeyStates.Down);
                    if (nExtendKeyCount == 0)
                    {
                        Key oneVal = KeyInterop.KeyFromVirtualKey((int)NativeMethods.ImmGetVirtualKey(FrameView.ActiveView.ViewHost.Handle));

                        if (oneVal == Key.Return)
                            return;
                        switch (oneVal)
                        {
                            case Key.Back:
                            case Key.Tab:
                            case Key.Return://VK_Return
                            case Key.HanjaMode:
                            case Key.Escape:
                            case Key.Prior:
                            case Key.Next:
                            case Key.End:
                            case Key.Home:
                            case Key.Left:
                            case Key.Up:
                            case Key.Right:
                            case Key.Down:
                            case Key.Insert:
                            case Key.Delete://VK_Delete
                                return;
                            default:
                                key = GetShortCutMode(e.Source);
                                if ((key == ShortCutMode.ApplicationObject || key == ShortCutMode.ApplicationComment) &&
                                    oneVal == Key.F5)
                                    return;
                                // A new KeyEventArgs is built for the resolved key on the active
                                // view's presentation source, with timestamp 0, so the shortcut
                                // table sees the real key rather than ImeProcessed.
                                System.Windows.Input.KeyEventArgs eKey = null;
                                eKey = new System.Windows.Input.KeyEventArgs(Keyboard.PrimaryDevice,
                                                        PresentationSource.FromVisual(FrameView.ActiveView as System.Windows.Media.Visual),
                                                        0, oneVal);
                                // The third argument to ProcessShortCut is false only in Overview
                                // mode; the event is handled when a shortcut was found.
                                e.Handled = (FrameWindow.ProcessShortCut(eKey, key, !(key == ShortCutMode.Overview)) != null);
                               return;
                        }
                    }
                }

                // Pre-check: a nonzero reply from the view to UM_SHORTCUTKEY with lParam 0 means
                // the view takes the key itself, and the shortcut table is skipped.
                if (FrameView != null && FrameView.ActiveView != null && NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), UM_SHORTCUTKEY, KeyInterop.VirtualKeyFromKey(e.Key), 0) != 0)
                {
                    e.Handled = true;
                    return;
                }

                // Sources with no shortcut mode stop here, before both the table lookup and the
                // second message to the view.
                if ((key = GetShortCutMode(e.Source)) == ShortCutMode.None)
                    return;
                
                e.Handled = (FrameWindow.ProcessShortCut(e, key, !(key == ShortCutMode.Overview)) != null);

                // Post-check with lParam 1: a nonzero reply marks the key handled even when the
                // shortcut table found nothing.
                if (FrameView != null && FrameView.ActiveView != null && NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), UM_SHORTCUTKEY, KeyInterop.VirtualKeyFromKey(e.Key), 1) != 0)
                    e.Handled = true;
            }
        }

        private void RequestCacheImage()
        {
            HwordMarkerProxy marker = this.Marker;
            if (marker != null)
                marker.RequestDrawingCache();
        }

        /// <summary>
        /// Called when [core event].
        /// </summary>
        /// <param name="coreEvent">The core event.</param>
        public void OnCoreEvent(int coreEvent)
        {
            // Maps each engine event to an update bit for Update, which batches it. The only
            // immediate effects are the proxy's size notice on zoom, the track-change zoom
            // refresh, and the image cache and style preset resets on theme or style changes. Page
            // change, frame resize and any unlisted event request a full update with -1.
            HwordCoreDef.Event hwordCoreEvent = (HwordCoreDef.Event)coreEvent;
            switch (hwordCoreEvent)
            {
                case HwordCoreDef.Event.EVENT_DOCUMENT_MOVED_BY:
                case HwordCoreDef.Event.EVENT_DOCUMENT_MOVED_TO:
                    // Example of how the bits interact at flush time: a document move queues 16,
                    // which on its own skips the shape status handlers, while a position selection
                    // queues 131072, which turns them back on even when 16 is also pending.
                    Update(16);
                    break;
                case HwordCoreDef.Event.EVENT_ZOOM_CHANGED:
                    {
                        Update(128);
                        if (FrameProxy != null)
                            FrameProxy.OnSizeChanged();
                    }
                    break;
                case HwordCoreDef.Event.EVENT_LAYOUTING:
                    Update(1048576);
                    break;
                case HwordCoreDef.Event.EVENT_LAYOUT_ENDED:
                    Update(256);
                    break;
                case HwordCoreDef.Event.EVENT_POSITION_SELECTED:
                    Update(131072);
                    break;
                case HwordCoreDef.Event.EVENT_DOCUMENT_MODIFIED:
                    Update(8192);
                    break;
                case HwordCoreDef.Event.EVENT_DRAWING_CACHED:
                    Update(262144);
                    break;
                case HwordCoreDef.Event.EVENT_CHART_INSERTED:
                    Update(1);
                    break;
                case HwordCoreDef.Event.EVENT_TASK_ZOOM_CHANGED:
                    this.UpdateTrackChangeWSZoomState();
                    break;
                case HwordCoreDef.Event.EVENT_WORD_COUNT_UPDATED:
                    Update(512);
                    break;
                //자유형 모드가 시작되거나 끝났을 때.
                case HwordCoreDef.Event.EVENT_DRAWING_TABLE_MODE_CHANGED:
                    Update(2097152);
                    break;
                case HwordCoreDef.Event.EVENT_MODIFIED_DOCUMENT_PROPERTIES:
                    Update(32768);
                    break;
                case HwordCoreDef.Event.EVENT_MODIFIED_BACKGROUND_FILL:
                    Update(65536);
                    break;
                case HwordCoreDef.Event.EVENT_SHAPE_SELECTED:
                    Update(524288);
                    break;
                case HwordCoreDef.Event.EVENT_SHAPE_CHANGED:
                    Update(1);
                    break;
                case HwordCoreDef.Event.EVENT_TRANSLATE_HANDLE:
                    Update(16384, FrameWindow.UpdatePriority.High);
                    break;
                case HwordCoreDef.Event.EVENT_CHART_SELECTED_ITEM:
                    Update(524288);
                    break;
                case HwordCoreDef.Event.EVENT_THEME_CHANGED:
                    // A theme change cleans the UI image cache and marks both style preset
                    // variants, the true and false second argument, for refresh; nothing is
                    // batched for the timer.
                    if (FrameProxy != null)
                    {
                        HwordUIImageManager imageManager = FrameProxy.GetUIImageManager() as HwordUIImageManager;
                        if (imageManager != null)
                            imageManager.Clean();
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    }
                    break;
                case HwordCoreDef.Event.EVENT_DOCUMENT_PROTECTION_CHANGED:
                    this.Update(4194304);
                    break;
                case HwordCoreDef.Event.EVENT_STYLE_MODIFIED:
                    if (FrameProxy != null)
                    {
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    }
                    break;
                case HwordCoreDef.Event.EVENT_PAGE_CHANGED:
                case HwordCoreDef.Event.EVENT_FRAME_RESIZED:
                default:
                    Update(-1);
                    break;
            }
        }

        /// <summary>
        /// Updates the specified flag.
        /// </summary>
        /// <param name="flag">The flag.</param>
        public void Update(int flag, FrameWindow.UpdatePriority updatePriority = FrameWindow.UpdatePriority.Low)
        {
            // Rejects requests while locked or when this frame is not the active one. Flag 4
            // refreshes every status handler, the window at high priority and the toolbox at once;
            // flag 16384 updates the window for that flag at once. Both then clear isDoingUpdate,
            // so bits queued earlier stay in updateFlag until the next batched request.
            if (FrameEventLock)
                return;

            if(!Object.ReferenceEquals(HwordFrameManager.Instance.ActiveFrame, this))
                return;

            if (flag == 4 && FrameWindow != null && Marker != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTextEffectCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetParaShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTableShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
                FrameWindow.UpdateUsingPriority(-1, FrameWindow.UpdatePriority.High);
                UpdateToolbox();
                isDoingUpdate = false;
                lastUpdateTime = DateTime.Now;
                return;
            }

            // Flags 32768, 65536, 1 and 524288 refresh particular handlers immediately and then
            // still fall through to be batched like any other flag.
            if (flag == 32768 && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().OnUpdate(83);
            }
            else if (flag == 65536 && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().OnUpdate(84);
            }
            else if (flag == 1 && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }
            else if (flag == 524288 && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }
            else if (flag == 16384 && FrameWindow != null)
            {
                FrameWindow.UpdateUsingPriority(16384, FrameWindow.UpdatePriority.High);

                isDoingUpdate = false;
                lastUpdateTime = DateTime.Now;
                return;
            }

            // Arms the timer; the actual work happens in updaterTimer_Tick once the quiet period
            // has passed.
            isDoingUpdate = true;

            // Requests carrying bit 1048576 or 128 do not restart the quiet period; others do.
            // Because -1 has every bit set, a full request does not restart it either. Example:
            // ordinary requests at 0, 60 and 120 ms flush at the first tick at or after 220 ms.
            if ((flag & 1048576) == 0 && (flag & 128) == 0)
                lastUpdateTime = DateTime.Now;

            // ORing -1 into the mask makes it -1, so one full request turns the whole pending
            // batch into a full update.
            updateFlag |= flag;
        }

        private void updaterTimer_Tick(object sender, EventArgs e)
        {
            if (!isDoingUpdate)
                return;

            if (FrameEventLock)
                return;

            // Ticks are 100 ns each, so 500 * 2000 = 1,000,000 ticks is 100 ms since
            // lastUpdateTime; with the 100 ms timer interval a flush can lag the last request by
            // up to about 200 ms.
            if ((DateTime.Now.Ticks - lastUpdateTime.Ticks) < 500 * 2000)
                return;

            if (!Object.ReferenceEquals(HwordFrameManager.Instance.ActiveFrame, this))
                return;

            // Shape status handlers refresh unless a batch bit turns them off: 16, 256, 1048576 or
            // 512 turn them off, and 131072 turns them back on. A full batch (-1) always refreshes
            // them. Example: 16 | 131072 refreshes; 16 | 512 does not.
            bool bUpdateStatusManager = true;

            if (updateFlag != -1 && (updateFlag & 16) == 16)
                bUpdateStatusManager = false;

            if (updateFlag != -1 && (updateFlag & 256) == 256)
                bUpdateStatusManager = false;
            
            if (updateFlag != -1 && (updateFlag & 1048576) == 1048576)
                bUpdateStatusManager = false;

            if (updateFlag != -1 && (updateFlag & 512) == 512)
                bUpdateStatusManager = false;

            // A batch holding the zoom bit 128 asks the marker for a new drawing cache before the
            // window is updated.
            if (updateFlag != -1 && (updateFlag & 128) == 128)
            {
                this.RequestCacheImage();
            }

            if (updateFlag != -1 && (updateFlag & 131072) == 131072)
                bUpdateStatusManager = true;
            
            if(bUpdateStatusManager && Marker != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTextEffectCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetParaShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTableShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }

            // OnIdle runs on every flush, even without a window, and isDoingUpdate is cleared
            // before the window updates start.
            this.FrameProxy.OnIdle();

            this.isDoingUpdate = false;

            if (FrameWindow != null)
            {
                // An empty mask is widened to -1 before the view, window, toolbox, workspaces and
                // status bar are updated, and the mask is reset to 0 afterwards; without a window
                // the bits stay in updateFlag.
                if (updateFlag == 0)
                    updateFlag = -1;

                if (FrameView != null) FrameView.Update(updateFlag);
                FrameWindow.Update(updateFlag);
                this.UpdateToolbox();
                this.UpdateWorkspaces(updateFlag);
                this.UpdateStatusbar(updateFlag);

                this.FrameProxy.SDSInit();
                updateFlag = 0;
            }
        }

        #region toolbox

        /// <summary>
        /// Bit tests on the tab mask filled by FrameProxy.UpdateToolBox: ContainsCaseTab checks
        /// bits 16384 and 32768, and ContainsObjectTab checks 256 through 8192 and 1048576.
        /// </summary>
        private bool ContainsCaseTab(int menuTabIds)
        {
            if ((menuTabIds & 16384) != 0
              || (menuTabIds & 32768) != 0)
                return true;
            return false;
        }

        private bool IsCaseTab(ToolboxTabID tabId)
        {
            if (tabId == ToolboxTabID.IDC_HeaderFooter ||
                tabId == ToolboxTabID.IDC_Preview)
                return true;
            return false;
        }

        private bool ContainsObjectTab(int menuTabIds)
        {
            if ((menuTabIds & 256) != 0
              || (menuTabIds & 512) != 0
              || (menuTabIds & 1024) != 0
              || (menuTabIds & 2048) != 0
              || (menuTabIds & 4096) != 0
              || (menuTabIds & 8192) != 0
              || (menuTabIds & 1048576) != 0
              )
                return true;
            return false;
        }

        /// <summary>
        /// Requires every bit of menuTabId, so with a one-bit id it is a plain bit test. Example:
        /// mask 0x8100 contains 0x8000 but not 0x8001.
        /// </summary>
        private static bool ContainsMenuTabId(int menuTabIds, int menuTabId)
        {
            return ((menuTabIds & menuTabId) == menuTabId);
        }

        /// <summary>
        /// Builds the mask of menu tabs to show and applies it only when it differs from
        /// oldToolbox, a menu upgrade is requested or isForced is set. Preview shows only tab
        /// 32768; otherwise the proxy fills the mask, and a read-only document without bit 16384
        /// falls back to the default set.
        /// </summary>
        private void UpdateToolbox(bool isForced = false)
        {
            if (this.FrameWindow == null)
                return;

            int menuTabToBeShown = (int)normalAllTabs;
            bool bUpgradeToMenu = false;

            if (HwordApp.ControlEngine.PathManager.UxXmlName == "MS2016")
                menuTabToBeShown = (int)msoAllTabs;

            List<String> menuIdsToBeShown = new List<String>();

            if (FrameMode == FrameModeFlag.Preview)
            {
                menuTabToBeShown = 32768;
            }
            else
            {
                FrameProxy.UpdateToolBox(ref menuTabToBeShown, ref bUpgradeToMenu);

                bool isReadOnly = false;
                var doc = this.Document;
                if (doc != null && 
                    doc.GetReadOnlyMode())
                    isReadOnly = true;

                bool isCaseTabShown = false;
                if ((menuTabToBeShown & 16384) != 0)
                    isCaseTabShown = true;

                if (isReadOnly && !isCaseTabShown)
                {
                    menuTabToBeShown = (int)normalAllTabs;
                    if (HwordApp.ControlEngine.PathManager.UxXmlName == "MS2016")
                        menuTabToBeShown = (int)msoAllTabs;
                    bUpgradeToMenu = false;
                }
            }

            if (!isForced && menuTabToBeShown == oldToolbox && !bUpgradeToMenu)
            {
                this.NoneMoveActiveTab = false;
                return;
            }

            // Walks single bits from 1 up to 1048576; 2097152 ends the loop, so 21 bits are
            // tested. Each set bit is turned into its ToolboxTabID name. Example: mask 0x101
            // yields the names for values 1 and 256.
            for (int index = 1;
                 index != 2097152;
                 index <<= 1)
            {
                if ((menuTabToBeShown & index) != 0)
                    menuIdsToBeShown.Add(((ToolboxTabID)index).ToString());
            }

            // The shape main menu item is enabled only when bit 8192 is set; when no object tab is
            // present and the mask is not the preview-only set, the shape tab id is still added to
            // the tabs shown.
            FrameWindow.EnableMainMenuItem(ToolboxTabID.IDC_Shape.ToString(), (ContainsMenuTabId(menuTabToBeShown, 8192) ? true : false));
            // tools 
            if (!ContainsObjectTab(menuTabToBeShown) && menuTabToBeShown != 32768)
            {
                menuIdsToBeShown.Add(ToolboxTabID.IDC_Shape.ToString());
            }

            // Entering the preview-only set saves the current selected and last tab ids so they
            // can be restored when that bit is gone.
            if (menuTabToBeShown == 32768)
            {
                this.OldSelectedMenuTabId = FrameWindow.SelectedMenuTabId;
                this.OldLastMenuTabId = FrameWindow.LastMenuTabId;
            }

            FrameWindow.ShowMenuTabs(menuIdsToBeShown.ToArray(), true);
            // A case tab that was not in the previous mask is selected, unless NoneMoveActiveTab
            // asks to keep the selection, which also clears that flag; oldToolbox is updated
            // before returning.
            if (ContainsCaseTab(menuTabToBeShown))
            {
                for (int index = 1;
                     index != 2097152;
                     index <<= 1)
                {
                    if ((menuTabToBeShown & index) != 0 &&
                        IsCaseTab((ToolboxTabID)index) &&
                        !ContainsMenuTabId(oldToolbox, index))
                    {
                        if (NoneMoveActiveTab)
                            NoneMoveActiveTab = false;
                        else
                            FrameWindow.SelectMenuTab(((ToolboxTabID)index).ToString(), true, false);
                        oldToolbox = menuTabToBeShown;
                        return;
                    }
                }
            }

            // Leaving the preview-only set restores the saved last and selected tab ids when they
            // are not empty.
            if (ContainsMenuTabId(oldToolbox, 32768) && !ContainsMenuTabId(menuTabToBeShown, 32768))
            {
                if (!string.IsNullOrEmpty(this.OldLastMenuTabId))
                    FrameWindow.LastMenuTabId = this.OldLastMenuTabId;
                if (!string.IsNullOrEmpty(this.OldSelectedMenuTabId))
                    FrameWindow.SelectMenuTab(this.OldSelectedMenuTabId, true, false);
                oldToolbox = menuTabToBeShown;
                return;
            }

            // With an object tab, a menu upgrade selects the picture tab; otherwise a table,
            // picture or shape tab already selected keeps its style, and anything else falls back
            // to the last used tab.
            if (ContainsObjectTab(menuTabToBeShown))
            {
                if (bUpgradeToMenu)
                    FrameWindow.SelectMenuTab(MainMenuItemStyle.Picture, true);
                else
                {
                    MainMenuItem mainMenuitem = FrameWindow.FindMenuItem(FrameWindow.SelectedMenuTabId);
                    if (mainMenuitem != null &&
                        (mainMenuitem.ItemStyle == MainMenuItemStyle.Table ||
                         mainMenuitem.ItemStyle == MainMenuItemStyle.Picture ||
                         mainMenuitem.ItemStyle == MainMenuItemStyle.Shape))
                    {
                        FrameWindow.SelectMenuTab(mainMenuitem.ItemStyle, true);
                    }
                    else
                        FrameWindow.SelectMenuTab(FrameWindow.LastMenuTabId, true, false);
                }

                oldToolbox = menuTabToBeShown;
                return;
            }

            FrameWindow.SelectMenuTab(FrameWindow.LastMenuTabId, true, false);
            oldToolbox = menuTabToBeShown;
        }

        #endregion

        /// <summary>
        /// Returns FrameClosed, which only OnClosed sets, so the result tells whether the close
        /// went through; without a window it returns the current value unchanged.
        /// </summary>
        public bool CloseFrame()
        {
            if (FrameWindow != null)
                FrameWindow.Close();

            return FrameClosed;
        }

        /// <summary>
        /// Showing passes the native window handle to the proxy and enables the status progress bar
        /// later through the dispatcher at Normal priority; hiding closes the window and clears the
        /// proxy's handle.
        /// </summary>
        public void ShowFrame(bool isShow)
        {
            if (FrameWindow == null)
                return;

            if (FrameWindow.disposed == true)
                return;

            if (isShow)
            {
                HwordAppMain.UpdateSplashProgress(100);
                FrameWindow.Show();
                FrameProxy.SetWindowHandle(FrameWindow.GetWindowHandle(true));

                FrameWindow.Dispatcher.BeginInvoke(new Action(
                    delegate()
                    {
                        ProgressBarHwndHostWidget.EnableStatusProgressBar(FrameWindow,true);
                    }), DispatcherPriority.Normal, null);
            }
            else
            {
                FrameWindow.Close();
                FrameProxy.SetWindowHandle(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Executes the action.
        /// </summary>
        /// <param name="actionID">The action ID.</param>
        /// <returns></returns>
        public bool ExecuteAction(int actionID)
        {
            // Needs a marker; ActiveView is then used without a check, since the marker itself
            // comes from the active view.
            HwordMarkerProxy marker = this.Marker as HwordMarkerProxy;
            if (marker == null)
                return false;

            return HwordActionManager.GetInstance().ExecuteAction(marker, this.ActiveView.GetViewProxy(), this.Document, (uint)actionID);
        }

        /// <summary>
        /// Executes the set action.
        /// </summary>
        /// <param name="actionID">The action ID.</param>
        /// <param name="set">The set.</param>
        /// <returns></returns>
        public bool ExecuteSetAction(int actionID, HncParameterSetModule.HncParameterSet set)
        {
            // The parameter set stays owned by the caller; only the action created here is
            // disposed after it runs.
            HncParameterSetModule.HncAction action = this.CreateAction(actionID);
            if (action == null)
                return false;

            bool isSucceed = true;
            isSucceed = action.Execute(set);
            action.Dispose();
            return isSucceed;
        }

        public HncAction CreateAction(int actionID)
        {
            // Uses the current marker, view proxy and document; ActiveView is dereferenced, so a
            // view must exist.
            return HwordActionManager.GetInstance().CreateAction(this.Marker, this.ActiveView.GetViewProxy(), this.Document, actionID);
        }

        /// <summary>
        /// The three UI image queries return a neutral value, IntPtr.Zero, false or 0, when there
        /// is no proxy or its image manager is not an HwordUIImageManager.
        /// </summary>
        public IntPtr GetOwnerDrawItem(int actionID, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int ctrlID)
        {
            if (this.FrameProxy == null)
                return IntPtr.Zero;
            var uiImageManager = this.FrameProxy.GetUIImageManager() as HwordUIImageManager;
            if (uiImageManager != null)
                return uiImageManager.GetDrawItem(actionID, groupIndex, itemIndex, imageWidth, imageHeight, ctrlID);
            return IntPtr.Zero;
        }

        public bool IsResetOwnerDraw(int actionID, int groupIndex, int itemIndex, int ctrlId)
        {
            if (this.FrameProxy == null)
                return false;
            var uiImageManager = this.FrameProxy.GetUIImageManager() as HwordUIImageManager;
            if (uiImageManager != null)
                return uiImageManager.IsResetOwnerDraw(actionID, groupIndex, itemIndex, ctrlId);
            return false;
        }

        public int GetPresetItemCount(int itemType)
        {
            if (this.FrameProxy == null)
                return 0;
            var uiImageManager = this.FrameProxy.GetUIImageManager() as HwordUIImageManager;
            if (uiImageManager != null)
                return uiImageManager.GetPresetItemCount(itemType);
            return 0;
        }

        public string ConvertDateTimeString(int langCode, string dateFormat, bool isAutoUpdate)
        {
            return this.Marker.ConvertDateTimeString(langCode, dateFormat, isAutoUpdate);
        }

        public string[] GetFontList()
        {
            return this.FrameProxy.GetFontList();
        }

        public IntPtr GetFontListInfo()
        {
            return this.FrameProxy.GetFontListInfo();
        }

        /// <summary>
        /// In preview mode focus goes to the preview view instead of the main view.
        /// </summary>
        public void SetFocusMainView()
        {
            if (this.IsPreviewFrameMode())
                this.SetFocusPreviewView();
            else if (this.FrameProxy != null)
                this.FrameProxy.SetFocusMainView();

        }

        public void SetFocusPreviewView()
        {
            if (this.FrameProxy != null)
                this.FrameProxy.SetFocusPreviewView();
        }

        public void MouseClickHandler(int ButtonType, float xPos, float yPos)
        {
            if (this.FrameProxy != null)
                this.FrameProxy.MouseClickHandler(ButtonType, xPos, yPos);
        }

        /// <summary>
        /// Enters preview: saves the page, creates the preview view once, hides the toolbar and the
        /// search, fold and close buttons, switches to the preview status bar, expands the tool
        /// area, disables the toolbox and menu context menus, and swaps in the preview view.
        /// </summary>
        public void StartPreviewFrameMode()
        {
            // Read while FrameMode is still the previous mode, so this is the page in the editing
            // view, not the preview.
            backupPageIndexForPreview = this.Marker.GetCurrentPage();

            if (this.previewView == null)
            {
                this.previewView = new Hword.View.HwordFramePreview(this, this.FrameView.DocProxy);
            }

            if (FrameWindow != null)
            {
                FrameWindow.ShowToolBar(false);

                FrameWindow.MenuBar.SearchVisibility = false;
                FrameWindow.MenuBar.FoldVisibility = false;
                FrameWindow.MenuBar.CloseDocVisibility = false;
                FrameWindow.StatusBarPanel.CurrentStatusBarId = "IDC_PreviewStatusBar";
            }

            // FrameWindow is used here outside the null check above, so preview requires a window.
            isToolAreaExpanded = FrameWindow.ToolAreaExpanded;
            if (!isToolAreaExpanded)
                FrameWindow.ToggleToolArea();

            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.ToolBoxPanel, false);
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.MenuBar, false);

            if (this.FrameWindow != null)
            {
                FrameWindow.View = this.previewView;
            }

            // FrameMode becomes Preview before the proxy is told, so ActiveView and Marker resolve
            // to the preview view from here on; UpdateWorkspaces with -1 then saves and closes the
            // open panes.
            FrameMode = FrameModeFlag.Preview;
            this.FrameProxy.StartPreviewFrameMode();
            this.Update(1024);
            this.UpdateToolbox();
            this.UpdateWorkspaces(-1);
        }

        public bool IsPreviewFrameMode()
        {
            return FrameMode == FrameModeFlag.Preview;
        }

        /// <summary>
        /// Leaves preview in roughly the reverse order of StartPreviewFrameMode: bars and default
        /// status bar return, the tool area is collapsed again if it was collapsed before, context
        /// menus are re-enabled and the native view is put back before FrameMode returns to Normal.
        /// </summary>
        public void EndPreviewFrameMode()
        {
            if (FrameWindow != null)
            {
                FrameWindow.ShowToolBar(true);

                FrameWindow.MenuBar.SearchVisibility = true;
                FrameWindow.MenuBar.FoldVisibility = true;
                FrameWindow.MenuBar.CloseDocVisibility = true;
                FrameWindow.StatusBarPanel.CurrentStatusBarId = "IDC_DefaultStatusBar";
            }
            if (!isToolAreaExpanded)
                FrameWindow.ToggleToolArea();
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.ToolBoxPanel, true);
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.MenuBar, true);


            if (this.FrameWindow != null)
            {
                FrameWindow.View = FrameView.GetNativeImpl();
            }

            FrameProxy.OnEndPreviewFrameMode();
            FrameMode = FrameModeFlag.Normal;
            
            if (this.previewView != null)
            {
                this.previewView.Dispose();
                this.previewView = null;
            }

            if (this.FrameWindow != null)
            {
                // Focus, view layout and a high-priority update are queued at Render priority, so
                // they run after the native view is back in the window.
                this.FrameWindow.Dispatcher.BeginInvoke(new Action(
                    delegate()
                    {
                        this.SetFocusMainView();
                        this.ActiveView.GetViewProxy().InitViewLayout();
                        Update(16, FrameWindow.UpdatePriority.High);
                    }), DispatcherPriority.Render, null);
            }

            // Restores the page saved before preview, clamped to the last page. Example: saved
            // index 12 with 8 pages now gives ChangePage(7); saved index 5 gives ChangePage(5).
            int currentPage = Marker.GetCurrentPage();
            if (currentPage != backupPageIndexForPreview)
            {
                int maxPage = Marker.GetTotalPage();
                if (backupPageIndexForPreview < maxPage)
                    Marker.ChangePage(backupPageIndexForPreview);
                else
                    Marker.ChangePage(maxPage - 1);
            }
            // Sends UM_TEXTEDITORCLIENT_UPDATE to the editing view's window once the switch back
            // is done.
            NativeMethods.SendMessage(this.FrameView.ActiveView.GetViewProxy().GetWindowHandle(), UM_TEXTEDITORCLIENT_UPDATE, 0, 0);

            this.UpdateToolbox();
            this.UpdateWorkspaces(-1);
        }

        private void UpdateTrackChangeWSZoomState()
        {
            var trackChangeWs = this.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Review", false) as Hword.View.HwordTrackChangeWS;
            if (trackChangeWs == null)
                return;

            trackChangeWs.UpdateZoomControl();
            trackChangeWs = null;
        }

        public void ShowTrackChangeWS()
        {
            var trackChangeWS = this.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Review", true) as WorkspaceItem;
            if (trackChangeWS == null)
                return;

            trackChangeWS.VisibilityStatus = AttrType.Visibility.Show;
            trackChangeWS = null;
        }

        public string GetFrameId()
        {
            if (FrameWindow == null)
                return string.Empty;

            return FrameWindow.Id;
        }

        /// <summary>
        /// 진행도는 0~100으로 입력바랍니다.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="text"></param>
        public void ProgressStatus(int value, string text)
        {
            // Ignored when the window is missing or already disposed, so late progress calls
            // during teardown do nothing.
            if (FrameWindow != null && !FrameWindow.disposed)
                ProgressBarHwndHostWidget.ProgressStatus(FrameWindow, value, text);
        }

        public void UpdateLayout()
        {
            if (FrameWindow != null)
                FrameWindow.Update(-1);
        }

        public void OnActiveDocumentChanged(int bClose)
        {
            if (FrameWindow != null)
                FrameWindow.WorkspaceManager.Update(8);
        }

        public void OnDocumentModified()
        {
            if (FrameWindow == null)
                return;
        }

        /// <summary>
        /// Scans every frame; for the first whose document path equals path exactly, it restores
        /// the window from minimized, activates it and returns true. The string compare is
        /// case-sensitive, and callers such as OpenDocument and DoSaveFileDlg get the activation as
        /// a side effect.
        /// </summary>
        public bool IsOpenedDoc(string path)
        {
            for (int index = 0; index < HwordFrameManager.Instance.GetFrameCount(); index++)
            {
                HwordFrame frame = HwordFrameManager.Instance.GetAt(index) as HwordFrame;
                if (frame.FrameView != null)
                {
                    if (frame.FrameView.DocProxy != null)
                    {
                        // 이미 열린 파일인지 확인
                        if (frame.FrameView.DocProxy.GetFilePath() == path)
                        {
                            if (frame.FrameWindow.WindowState == System.Windows.WindowState.Minimized)
                                frame.FrameWindow.WindowState = System.Windows.WindowState.Normal;

                            frame.FrameWindow.Activate();
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #region IHwordFrameViewSiteProxy 멤버

        /// <summary>
        /// Sets the display ruler.
        /// </summary>
        /// <param name="bHorz">if set to <c>true</c> [b horz].</param>
        /// <param name="bDisplay">if set to <c>true</c> [b display].</param>
        public void SetDisplayRuler(bool bHorz, bool bDisplay)
        {
            // Unlike the VisibleHorzRuler and VisibleVertRuler setters, this changes only
            // FrameView; visibleHorzRuler, visibleVertRuler and their saved full-screen values
            // stay as they were.
            FrameView.SetVisibleRuler(bHorz ? 1 : 2, bDisplay);
        }

        /// <summary>
        /// Gets the display ruler.
        /// </summary>
        /// <param name="bHorz">if set to <c>true</c> [b horz].</param>
        /// <returns></returns>
        public bool GetDisplayRuler(bool bHorz)
        {
            return FrameView.IsRulerVisible(bHorz ? 1 : 2);
        }

        /// <summary>
        /// Sets the display scrollbar.
        /// </summary>
        /// <param name="bHorz">if set to <c>true</c> [b horz].</param>
        /// <param name="bDisplay">if set to <c>true</c> [b display].</param>
        public void SetDisplayScrollbar(bool bHorz, bool bDisplay)
        {
            if (bHorz)
                FrameView.VisibleHorizScrollBar = bDisplay;
            else
                FrameView.VisibleVertScrollBar = bDisplay;
        }

        /// <summary>
        /// Gets the display scrollbar.
        /// </summary>
        /// <param name="bHorz">if set to <c>true</c> [b horz].</param>
        /// <returns></returns>
        public bool GetDisplayScrollbar(bool bHorz)
        {
            if (bHorz)
                return FrameView.VisibleHorizScrollBar;
            else
                return FrameView.VisibleVertScrollBar;
        }

        #endregion

        public bool IsOleviewFrameMode()
        {
            return FrameMode == FrameModeFlag.OleView;
        }

        /// <summary>
        /// Returns at once when already in OLE view mode. The proxy is told to start in-place mode
        /// only if it is not in it already; then the same flag 1024 that preview uses is sent to
        /// Update and the proxy rereads the size.
        /// </summary>
        public void StartOleInplaceMode()
        {
            if (FrameMode == FrameModeFlag.OleView)
                return;

            // The page is remembered, as for preview, so that leaving in-place mode returns to it.
            backupPageIndexForPreview = this.Marker.GetCurrentPage();

            if (FrameWindow != null)
            {
                FrameMode = FrameModeFlag.OleView;
            }

            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.ToolBoxPanel, false);
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.MenuBar, false);

            FrameMode = FrameModeFlag.OleView;
            if (this.FrameProxy != null)
            {
                if (!this.FrameProxy.IsOleviewFrameMode())
                    this.FrameProxy.StartOleInplaceMode();

                Update(0x400);
                FrameProxy.OnSizeChanged();
            }
            this.UpdateToolbox();
            this.UpdateWorkspaces(-1);
        }

        public bool IsOleInplaceMode()
        {
            return (FrameMode == FrameModeFlag.OleView) ? true : false;
        }

        /// <summary>
        /// Mirrors EndPreviewFrameMode without the search, fold and tool-area steps; FrameWindow is
        /// used before its null check, so a window must exist, and the proxy leaves in-place mode
        /// only if it reports being in it.
        /// </summary>
        public void EndOleInplaceMode()
        {
            FrameWindow.ShowToolBar(true);
            FrameWindow.StatusBarPanel.CurrentStatusBarId = "IDC_DefaultStatusBar";

            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.ToolBoxPanel, true);
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.MenuBar, true);

            if (this.FrameWindow != null)
            {               
                FrameWindow.View = FrameView.GetNativeImpl();
            }

            if (FrameProxy.IsOleviewFrameMode())
                FrameProxy.EndOleInplaceMode();

            FrameMode = FrameModeFlag.Normal;

            if (this.FrameWindow != null)
            {
                this.FrameWindow.Dispatcher.BeginInvoke(new Action(
                    delegate()
                    {
                        this.SetFocusMainView();
                        this.ActiveView.GetViewProxy().InitViewLayout();
                        Update(16, FrameWindow.UpdatePriority.High);
                    }), DispatcherPriority.Render, null);
            }

            int currentPage = Marker.GetCurrentPage();
            if (currentPage != backupPageIndexForPreview)
            {
                int maxPage = Marker.GetTotalPage();
                if (backupPageIndexForPreview < maxPage)
                    Marker.ChangePage(backupPageIndexForPreview);
                else
                    Marker.ChangePage(maxPage - 1);
            }
            NativeMethods.SendMessage(this.FrameView.ActiveView.GetViewProxy().GetWindowHandle(), UM_TEXTEDITORCLIENT_UPDATE, 0, 0);

            this.UpdateToolbox();
            this.UpdateWorkspaces(-1);
            FrameWindow.Update(-1);
        }

        /// <summary>
        /// FrameMode and isOLEServerMode change together; IsOleServerMode reads only the flag, so
        /// it stays true while StartOleInplaceMode moves FrameMode to OleView.
        /// </summary>
        public void StartOleServerMode()
        {
            FrameMode = FrameModeFlag.OleServerView;
            this.FrameProxy.StartOleServerMode();
            this.isOLEServerMode = true;
        }

        public bool IsOleServerMode()
        {
            return this.isOLEServerMode;
        }

        public void EndOleServerMode()
        {
            FrameMode = FrameModeFlag.Normal;

            this.FrameProxy.EndOleServerMode();
            this.isOLEServerMode = false;
        }

        public void SetForegroundHwordFrame()
        {
            if (IsOleServerMode())
            {
                FrameProxy.SetForegroundHwordFrame();
            }
        }

        public void SetMainView()
        {
            if (this.FrameWindow != null)
            {
                FrameWindow.View = FrameView.GetNativeImpl();
            }
        }

        /// <summary>
        /// The new frame shares this document; caption titles are refreshed because SetCaptionTitle
        /// adds a ':index' suffix once a document appears in more than one frame.
        /// </summary>
        public HwordFrameProxy NewWindow()
        {
            // 새창 만들기(윈도우)
            HwordFrame frame = HwordFrameManager.Instance.CreateFrame(this.Document);
            HwordFrameManager.Instance.UpdateCaptionTitle(this.Document);
            return frame.FrameProxy;
        }

        /// <summary>
        /// 지정한 위치가 떠 있는 Workspace 위인지 여부
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool IsFloatingWorkspace(int x, int y)
        {
            Point pt = new Point(x, y);
            return FrameWindow.WorkspaceManager.IsFloatingWorkspace(pt);
        }

        public HwordFrameProxy GetNextFrame()
        {
            HwordFrame nextFrame = HwordFrameManager.Instance.GetNextFrame(this);
            if (nextFrame != null)
                return nextFrame.FrameProxy;
            return null;
        }

        public HwordFrameProxy GetPreFrame()
        {
            HwordFrame preFrame = HwordFrameManager.Instance.GetPreFrame(this);
            if (preFrame != null)
                return preFrame.FrameProxy;
            return null;
        }

        public int GetFrameNumber()
        {
            return HwordFrameManager.Instance.GetFrameIndex(this, Document);
        }

        public void OnDocumentSaved(HwordDocProxy doc)
        {
            string sFilePath = doc.GetFilePath();

            if (sFilePath.Length != 0)
            {                
                string tmp = string.Empty;

                tmp = System.IO.Path.GetExtension(sFilePath).ToUpper();
            }

        }

        #region actions

        public bool NewDocument()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("New", null);
        }

        private string GetNewDocumentFilePath()
        {
            string filePath;

            // PathUtil.PathToAbsolute resolves the ${UserData} path; Directory.CreateDirectory
            // does nothing when the folder already exists.
            filePath = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Template\") + HwordApp.PathManager.CultureName + "\\";
            Directory.CreateDirectory(filePath);
            filePath = filePath + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
            bool isTemplateFileExisted = File.Exists(filePath);
            // When the per-user culture template is missing it is copied in from, in order, the
            // install folder for the culture, the per-user folder without culture, and the install
            // folder without culture; if none exists, or the copy fails, an empty path is
            // returned.
            if (!isTemplateFileExisted)
            {
                string templateFilePath = Hnc.Controls.Manager.PathManager.ExeDir + @"Hword\Docx\" + HwordApp.PathManager.CultureName + @"\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
                if (!File.Exists(templateFilePath))
                {
                    templateFilePath = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Template\") + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
                    if (!File.Exists(templateFilePath))
                    {
                        templateFilePath = Hnc.Controls.Manager.PathManager.ExeDir + @"Hword\Docx\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
                        if (!File.Exists(templateFilePath))
                            return string.Empty;
                    }
                }

                try
                {
                    File.Copy(templateFilePath, filePath, true);
                }
                catch (IOException)
                {
                    return string.Empty;
                }
            }
            // 템플릿 원본을 직접 열지 않도록 새로운 사본을 만든다.
            if (isTemplateFileExisted || File.Exists(filePath))
            {
                // The template itself is never returned while it exists; a numbered copy of it is,
                // so the document opened is a fresh file.
                int ix = 0;
                string filePathTemp = "";
                // Raises the index until a copy succeeds. An IOException on a name with no copy
                // yet, such as a full disk or a locked template, returns an empty path.
                while (true)
                {
                    filePathTemp = string.Empty;
                    filePathTemp = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Template\") + HwordApp.PathManager.CultureName + "\\";
                    Directory.CreateDirectory(filePathTemp);
                    filePathTemp = string.Format("{0}" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + "[{1}].hwdt", filePathTemp, ix);
                    // Example: with default name N the first try writes N[0].hwdt and overwrites
                    // it when possible; if N[0].hwdt exists but the copy throws, for instance
                    // because it is open, N[1].hwdt is tried next.
                    try
                    {
                        File.Copy(filePath, filePathTemp, true);
                        break;
                    }
                    catch (IOException)
                    {
                        if (!File.Exists(filePathTemp))
                            return string.Empty;
                        ix++;
                    }
                }
                filePath = filePathTemp;
            }
            return filePath;
        }

        public bool OpenNewDocument(bool newFrame = false)
        {
            // An empty path from GetNewDocumentFilePath means no template was found or copied, and
            // nothing is opened.
            string filePath = GetNewDocumentFilePath();

            if (String.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (newFrame)
                return OpenDocument(filePath, OpenType.OPEN_NEWFRAME, OpenAttr.NEWDOCUMENT_OPEN, false);
            else
                return OpenDocument(filePath, OpenType.OPEN_CURFRAME, OpenAttr.NEWDOCUMENT_OPEN, false);
        }

        public void OpenBrailleDocument()
        {
            // Engine property 48 holds the path to open and is reset to an empty string after the
            // open call returns.
            string filePath = String.Empty;
            filePath = HwordApp.Instance.EngineSiteProxy.GetProperty(48);
            OpenDocument(filePath, OpenType.OPEN_NEWFRAME, OpenAttr.BRAILLEFILE_OPEN, false);
            HwordApp.Instance.EngineSiteProxy.SetProperty(48, "");//초기화
        }

        public bool OpenDocument(string filePath, int openType, int openAttr)
        {
            return OpenDocument(filePath, (OpenType)openType, (OpenAttr)openAttr, false);
        }

        /// <summary>
        /// 문서 창 열기
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="openType"></param>
        /// <param name="openAttr"></param>
        /// <returns></returns>
        public bool OpenDocument(string filePath, OpenType openType, OpenAttr openAttr, bool needNewFrame = false)
        {
            // Empty paths and files already open elsewhere are refused; for the latter IsOpenedDoc
            // has already brought that frame to the front.
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            // 이미 열린 파일인지 확인
            if (IsOpenedDoc(filePath))
            {
                return false;
            }

            // vfs 접근 권한 체크 (다른 프로그램에서 Write 접근 중인 경우)
            VfsConnecterProxy vfsConnecterModule = new VfsConnecterProxy();
            // When the connector reports 0 for the path, a new blank document is opened in a new
            // frame and the requested file is not opened.
            if (vfsConnecterModule.ConnectPath(filePath) == 0)
            {
                OpenNewDocument(true);
                return false;
            }

            // The frame is locked (wait cursor, updates ignored) for opens into the current frame,
            // or when there is no document. Every exit after this point must unlock it.
            if (openType == OpenType.OPEN_CURFRAME)
                SetFrameEventLock(true);

            HwordDocProxy doc = this.Document;
            
            // With no document at all, the open always targets this frame and locks it.
            if(doc == null)
            {
                openType = OpenType.OPEN_CURFRAME;
                SetFrameEventLock(true);
            }
            else if (HwordFrameManager.Instance.GetFrameCount(doc) == 1 && doc.GetFilePath().Length == 0 &&
                doc.GetDocStatus() == 0 && (doc.GetDocumentType() & 64) != 64)
            {
                // 작업 내역이 없는 새 문서가 열려 있으면 현재 창에서 연다.
                if (openAttr != OpenAttr.NEWDOCUMENT_OPEN && 
                    !needNewFrame ||
                    openAttr == OpenAttr.TEMPLATEFILE_OPEN)
                {
                    // A single-frame, untitled, untouched document whose type lacks bit 64 is
                    // replaced in this frame for plain opens without needNewFrame and for every
                    // template open, since && binds before ||; a template open first closes that
                    // blank document.
                    openType = OpenType.OPEN_CURFRAME;
                    if (FrameView.DocProxy != null && openAttr == OpenAttr.TEMPLATEFILE_OPEN)
                        FrameView.CloseDocument(false, null);
                }
            }

            // SetFrameEventLock does nothing without a window, so no lock has been set when this
            // return is taken.
            if (FrameWindow == null)
                return false;

            if (openType == OpenType.OPEN_CURFRAME &&
                FrameWindow.WindowState == System.Windows.WindowState.Minimized)
            {
                FrameWindow.WindowState = System.Windows.WindowState.Normal;
            }

			// OfficeUtil.OpenOfficeFile is asked first with argument 8; when it reports true the
			// open counts as done here and the lock is lifted.
			if(Hnc.Office.Util.OfficeUtil.OpenOfficeFile(HwordApp.Instance.FrameEngine.ControlEngine, filePath, 8, true))
			{
				SetFrameEventLock(false);
				return true;
			}

			// From here on the launcher's close handler sees an open under way and does not open a
			// blank document.
			IsOpeningDocument = true;
            if (FrameWindow.Launcher != null)
                FrameWindow.Launcher.Close();

            string openFilePath = filePath;

            bool isVfsFile = false;
            bool isLockFileAndOpenReadOnlyMode = false;

            // A path that is not rooted is handled as a virtual file path: the module must be
            // usable and initialised, a locked file may be opened read-only once the user agrees,
            // and a local temporary copy is opened instead. filePath keeps the virtual path for
            // registration and the title.
            if (!Path.IsPathRooted(openFilePath))
            {
                NetfficeUtilProxy module = new NetfficeUtilProxy();
                if (!module.IsUsable())
                {
                    SetFrameEventLock(false);
                    return false;
                }

                if (!module.InitProtocolModule())
                {
                    SetFrameEventLock(false);
                    return false;
                }

                if (module.IsFileLocked(filePath))
                {
                    HwordApp.Instance.AppMain.HideSplash();
                    string msg = string.Format(HwordApp.ControlEngine.StringManager.GetFormatString("IDS_LockedFileOpenQuestion", ContainerType.None), filePath);
                    Hnc.Controls.MessageBox.Result result = Hnc.Controls.MessageBox.Show(HwordApp.ControlEngine, msg, HwordApp.ControlEngine.StringManager.AppName,
                        Hnc.Controls.MessageBox.ButtonStyle.Base_YesNo, Hnc.Controls.MessageBox.IconStyle.Icon_Question);
                    if (result != Hnc.Controls.MessageBox.Result.Yes)
                    {
                        SetFrameEventLock(false);
                        return false;
                    }

                    isLockFileAndOpenReadOnlyMode = true;
                }

                string tempFilepath = FrameProxy.OpenVfsFile(openFilePath);
                if (string.IsNullOrEmpty(tempFilepath))
                {
                    ShowFileNotFoundMessage(filePath);
                    SetFrameEventLock(false);
                    return false;
                }
                openFilePath = tempFilepath;
                isVfsFile = true;
            }

            // The OpenType and OpenAttr properties record the final choice, including any change
            // made above, before the real open.
            OpenType = openType;
            OpenAttr = openAttr;

            bool retValue = false;

            // The last argument is the original path, which _OpenDocument uses as the document's
            // path when the file was fetched through the virtual file path.
            retValue = _OpenDocument(openFilePath, openAttr, (openType == OpenType.OPEN_NEWFRAME), isLockFileAndOpenReadOnlyMode, isVfsFile, filePath);

            ProgressStatus(100, "");

            // A failed open into this frame that leaves it without a document falls back to a new
            // blank document, so the frame does not stay empty after this failure.
            if (retValue == false && 
                openType == OpenType.OPEN_CURFRAME &&
                FrameView.DocProxy == null)
            {
                OpenNewDocument(false);
            }


            // The rest runs only while the window exists and is not disposed; the lock is lifted
            // here for every result.
            if (FrameWindow != null && !FrameWindow.disposed)
            {
                SetFrameEventLock(false);

                // Only real document opens are registered with the proxy; new, template and
                // braille opens are left out.
                if (retValue && openAttr != OpenAttr.NEWDOCUMENT_OPEN && openAttr != OpenAttr.TEMPLATEFILE_OPEN && openAttr != OpenAttr.BRAILLEFILE_OPEN)
                    FrameProxy.RegisterFilePath(filePath);


                if (retValue && ActiveView != null)
                {
                    UpdateRullerInfo();

                    // A successful open clears the find pane's combo text and its item list, and
                    // closes the launcher if one is open.
                    if (wsFind != null)
                    {
                        var cbFind = wsFind.Find("IDC_COMBO_Find", true) as Combo;
                        if (cbFind != null)
                        {
                            cbFind.Text = "";
                            cbFind.RemoveAll();
                        }
                    }

                    if (HwordApp.FrameManager.CurrentFrame.Launcher != null)
                        HwordApp.FrameManager.CurrentFrame.Launcher.Close();
                }

                // Opens into this frame refresh both style preset variants, the whole frame and
                // the workspaces; unlicensed fonts are reported only after success.
                if (openType == OpenType.OPEN_CURFRAME)
                {
                    FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                    FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    Update(-1);
                    UpdateWorkspaces(-1);

                    if (retValue)
                    {
                        FrameProxy.NotifyUnLicenseFont();
                    }
                }

                if (!retValue)
                {
                    SetFocusMainView();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Opens filePath into a new document proxy attached to this frame, moving it to a new
        /// frame when newFrame is set. PDFs are first converted to a temporary .docx; other files
        /// are checked and possibly repaired as a zip archive. Every failure reported by Open
        /// removes the new document from the document manager before returning false.
        /// </summary>
        private bool _OpenDocument(string filePath, OpenAttr openAttr, bool newFrame, bool isVfsReadOnly, bool isVfsFile, string vfsFilePath)
        {
            string strPdfPath = "";
            string strCrFilePath = "";
            string strRPassword = "";
            int lngCodeConvert = 0;
            string file = "", ext = "";

            // The extension comes from the last dot and the name from between the last separator
            // and that dot; a backslash is looked for first, then a slash. Example:
            // C:\docs\report.PDF gives ext .pdf and file report.
            int dotLast = filePath.LastIndexOf('.');
            int posLast = filePath.LastIndexOf('\\');
            if (posLast == -1)
                posLast = filePath.LastIndexOf('/');
            if (dotLast != -1)
                ext = filePath.Substring(dotLast).ToLower();

            if (posLast != -1 && dotLast != -1)
                file = filePath.Substring(posLast + 1, dotLast - posLast - 1);

            // Non-PDF files keep authority 15; for a PDF the engine's DRM check replaces it, and
            // bit 1 must be set for the open to go on.
            uint DRMAuthority = 15;

            // PDF 파일 열기
            if (ext == ".pdf")
            {
                string tmpFilePath;

                DRMAuthority = HwordApp.Instance.EngineSiteProxy.DRMAuthenticate(filePath);
                if ((DRMAuthority & 1) != 1)
                {
                    return false;
                }

                tmpFilePath = System.IO.Path.GetTempPath() + @"Hword\PDF\";
                Directory.CreateDirectory(tmpFilePath);

                tmpFilePath = tmpFilePath + Path.GetFileNameWithoutExtension(file) + ".docx";
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(11, filePath);
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(7, tmpFilePath);
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(11, null);
                // On success filePath points at the converted .docx in the temp Hword\PDF folder
                // and openAttr becomes PDFFILE_OPEN.
                if (_OpenPdfDocument(filePath, tmpFilePath))
                {
                    filePath = tmpFilePath;
                    openAttr = OpenAttr.PDFFILE_OPEN;
                }
                else
                    return false;
            }
            else
            {
                // OpenRepairZip reports validity and puts a repaired copy's path in strCrFilePath.
                // A new-document copy that is invalid or needed repair is deleted and the open
                // fails; otherwise a repaired file switches to ZIP_REPAIR and an invalid one
                // fails.
                bool isValid = FrameProxy.OpenRepairZip(filePath, ref strCrFilePath);
                if (openAttr == OpenAttr.NEWDOCUMENT_OPEN)
                {
                    if (!isValid || !string.IsNullOrEmpty(strCrFilePath))
                    {
                        File.Delete(filePath);
                        return false;
                    }
                }

                if (isValid && !string.IsNullOrEmpty(strCrFilePath))
                    openAttr = OpenAttr.ZIP_REPAIR;
                else if (!isValid)
                    return false;
            }

            // The new proxy is attached to this frame's proxy before opening; for a new frame it
            // is detached later and attached again through the new frame's SetDocument.
            HwordDocProxy newDocument = HwordDocumentManagerProxy.GetInst().CreateDocumentProxy();

            newDocument.AddFrame(this.FrameProxy);

            newDocument.SetDRMAuthority(DRMAuthority);

            ProgressStatus(0, "");

            while (true)
            {
                if (FrameWindow == null)
                    return false;


                // Each pass reopens with the password and code page gathered so far: continue
                // retries, break leaves with a result and return gives up.
                bool result = newDocument.Open(FrameProxy, filePath, strRPassword, (int)openAttr, lngCodeConvert);

                // 비정상 종료에 대비해서 템플릿을 복구
                if (result == false)
                {
                    // A failed blank-document open deletes the per-user template, builds a fresh
                    // copy with GetNewDocumentFilePath and tries once more, warning the user when
                    // that second try works.
                    if (openAttr == OpenAttr.NEWDOCUMENT_OPEN)
                    {
                        string filePathTemp;

                        filePathTemp = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Template\") + HwordApp.PathManager.CultureName + "\\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
                        File.Delete(filePathTemp);

                        filePath = GetNewDocumentFilePath();

                        result = newDocument.Open(FrameProxy, filePath, strRPassword, (int)openAttr, lngCodeConvert);
                        if (result == true)
                        {
                            HwordApp.Framework.WarningMessageUsingKey(
                                "IDS_RecoveryNewDocumentTeplate",
                                "IDS_APP_TITLE",
                                MB_OK,
                                null,
                                0,
                                "");
                        }
                    }
                }


                if (result == true)
                    break;

                // Before any prompt the frame is made visible and the launcher closed.
                if (FrameWindow.IsVisible() == false)
                    ShowFrame(true);

                if (FrameWindow.Launcher != null)
                    FrameWindow.Launcher.Close();

                // Need-password asks for a read password and retries; a wrong password, a file the
                // engine flags as malicious or a missing ODF filter give up. A bad mail-merge
                // source asks the user: OK relinks by type and retries, failing only when every
                // relink is cancelled; Cancel tells the document not to open its database and
                // retries. Force stop falls through to the checks below.
                OpenError errorMsg = (OpenError)newDocument.GetDocLastError();

                switch (errorMsg)
                {
                    case OpenError.HWORDOPEN_RESULT_NEED_PASSWORD:
                        // 먼저 암호 입력 받기
						using (Hword.Dlg.ConfirmRPasswordDlg dlg = new Hword.Dlg.ConfirmRPasswordDlg(HwordApp.Instance.FrameEngine.ControlEngine))
						{
							if (dlg.ShowDialog() == true)
							{
								strRPassword = dlg.RPassword;
								continue;
							}
							else
							{
								HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
								return false;
							}
						}
                    case OpenError.HWORDOPEN_RESULT_INVALID_PASSWORD:// 잘못된 암호
                        {
                            HwordApp.Framework.ErrorMessageUsingKey(
                                "IDS_NOTMATCHPASSWORD",
                                "IDS_AppTitle",
                                MB_OK,
                                null,
                                0,
                                "");
                            HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                        }
                        return false;
                    // 악성문서로 추정되어 문서를 해제시킴
                    case OpenError.HWORDOPEN_RESULT_MALICIOUS_FILE:
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                        return false;
                    // 메일 머지 데이터 원본 연결 정보가 올바르지 않음
                    case OpenError.HWORDOPEN_RESULT_INVALID_MAILMERGE_CONNECITON_INFO:
                        {
                            string title = HwordApp.StringManager.AppName;
                            string text1 = HwordApp.StringManager.GetString("IDS_MAILMERGE_OPEN_QUERY", false);
                            string text2 = newDocument.GetMailMergeQuery();  
                            string text3 = HwordApp.StringManager.GetString("IDS_MAILMERGE_OPEN_DATASAVE", false);
                            string strMessage = text1 + "\n"+ text2 + "\n"+ text3;

                            int nRet = HwordApp.Framework.ShowMessageBox(strMessage, title, MB_OKCANCEL, null, 0, ""); 
                            if (nRet == IDOK)
                            {
                                // Merge type 2 goes through _OpenOutlookContacts; any other type
                                // tries the proxy's merge data first, and both fall back to
                                // _OpenDataLinkAttribute before giving up.
                                if (newDocument.GetMailMergeType() == 2)                        //Outlook
                                {
                                    if (_OpenOutlookContacts(newDocument) == true)
                                        continue;
                                }
                                else
                                {
                                    if (FrameProxy.OpenMailMergeData(newDocument) == true)      //Excel 
                                        continue;
                                }

                                if (_OpenDataLinkAttribute(newDocument) == true)                //Database or 수신인 목록 작성
                                    continue;

                                HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                                return false;
                            }
                            else
                                newDocument.SetMailMergeDoNotOpenDatabase(true);
                    
                        }
                        continue;
                    case OpenError.HWORDOPEN_RESULT_NOT_FOUND_ODF_FILTER:
                        // ODF 필터가 없음.
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                        return false;
                    case OpenError.HWORDOPEN_RESULT_FORCE_STOP:
                        break;
                }

                // File type 0 from the engine leads to the text code page dialog; the chosen code
                // page goes into the next Open, and a file whose preview text cannot be set gives
                // up.
                if (HwordApp.Instance.EngineProxy.GetFileType(filePath) == 0)
                {
                    using (Hword.Dlg.TextCode dlg = new Hword.Dlg.TextCode(HwordApp.Instance.FrameEngine.ControlEngine))
                    {
                        if (!dlg.SetPreviewText(filePath))
                        {
                            HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                            return false;
                        }

                        if (dlg.ShowDialog() == true)
                        {
                            lngCodeConvert = (int)dlg.CodePage;
                            continue;
                        }

                        HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                        return false;
                    }
                }

                // For other failures the message depends on the path: a folder, a missing file, or
                // an existing file whose format could not be read.
                if (!File.Exists(filePath))
                {
                    if (Directory.Exists(filePath))
                    {
                        HwordApp.Framework.ErrorMessageUsingKey(
                            "IDS_DISABLE_OPEN_FOLDER",
                            "IDS_APP_TITLE",
                            MB_OK,
                            null,
                            0,
                            "");
                    }
                    else
                    {
                        ShowFileNotFoundMessage(filePath);
                    }
                }
                else
                {
                    HwordApp.Framework.ErrorMessageUsingKey(
                        "IDS_INVALIDE_FORMAT",
                        "IDS_APP_TITLE",
                        MB_OK,
                        null,
                        0,
                        "");
                }

                HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                return false;
            }
            // set first password
            if (strRPassword.Length != 0)
            {
                // A read password entered during the loop is stored on the document as password
                // kind 1.
                newDocument.Password(strRPassword, 1);
            }

            // set second password
            string strWPassword = "";
            // Asking with kind -2 and an empty string returns a non-empty value when a
            // write-password prompt is needed; the lock is lifted for that dialog, and cancelling
            // it drops the document.
            if (!string.IsNullOrEmpty(newDocument.Password(strWPassword, -2)))
            {
                SetFrameEventLock(false);
				using (Hword.Dlg.ConfirmWPasswordDlg dlg = new Hword.Dlg.ConfirmWPasswordDlg(newDocument,HwordApp.Instance.FrameEngine.ControlEngine))
				{
					if (dlg.ShowDialog() == false)
					{
						HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
						return false;
					}

					SetFocusMainView();
				}
            }

            HwordApp.Instance.EngineProxy.IsLicenseExpired();

            if (openAttr == OpenAttr.PDFFILE_OPEN)
            {
                newDocument.SetFilePath(strPdfPath);
            }
            else if (openAttr == OpenAttr.ZIP_REPAIR)
            {
                // A repaired file gets the original path as its document path, and the repaired
                // copy in strCrFilePath is deleted.
                newDocument.SetFilePath(filePath);
                File.Delete(strCrFilePath);
            }

            // Virtual files keep the virtual path as the document path and the temporary copy as
            // the local path. The title is the last segment after '/', cut at its first dot.
            // Example: dav/share/Plan.v2.docx gives Plan; dav/share/Readme gives Readme. A locked
            // file is opened read-only.
            if (isVfsFile)
            {
                newDocument.SetIsLocalPath(false);
                newDocument.SetFilePath(vfsFilePath);
                newDocument.SetLocalFilePath(filePath);
                int vfsDotLast = vfsFilePath.Length - 1;
                int vfsSlashLast = 0;
                for (int i = vfsFilePath.Length - 1; i >= 0; i--)
                {
                    if (vfsFilePath[i] == '.')
                    {
                        vfsDotLast = i;
                    }
                    else if (vfsFilePath[i] == '/')
                    {
                        vfsSlashLast = i;
                        break;
                    }
                }
                string vfsFile = "";
                if (vfsDotLast == vfsFilePath.Length - 1)
                {
                    vfsFile = vfsFilePath.Substring(vfsSlashLast + 1, vfsFilePath.Length - vfsSlashLast - 1);
                }
                else
                {
                    vfsFile = vfsFilePath.Substring(vfsSlashLast + 1, vfsDotLast - vfsSlashLast - 1);
                }
                newDocument.SetTitle(vfsFile);
                
                if (isVfsReadOnly)
                    newDocument.SetReadOnlyMode(true);
            }

            //Frame에 연결
            if (newFrame)
            {
                // A new FileOpen frame takes over the document: it is detached from this frame's
                // proxy, set on the new frame with the path to show, and the new frame is
                // unlocked, shown and refreshed; if the frame cannot be created the document is
                // dropped.
                HwordFrame frame = HwordFrameManager.Instance.CreateFrame(FrameModeFlag.FileOpen);
                if (frame == null)
                {
                    HwordDocumentManagerProxy.GetInst().RemoveDocument(newDocument);
                    return false;
                }

                newDocument.RemoveFrame(FrameProxy);

                if (isVfsFile)
                {
                    frame.SetDocument(newDocument, vfsFilePath);
                }
                else
                {
                    frame.SetDocument(newDocument, filePath);
                }
                frame.SetFrameEventLock(false);
                ProgressStatus(100, "");
                frame.ShowFrame(true);
                frame.FrameWindow.UpdateLayout();
                frame.UpdateRullerInfo();
                frame.FrameProxy.UpdateAllWindow();
                frame.FrameProxy.NotifyUnLicenseFont();
            }
            else
            {
                // Opening here restores a minimized window, ends preview, sets the document,
                // unlocks the frame and shows it unless the file was opened only to print.
                if (FrameWindow != null && FrameWindow.GetWindowState() == WindowState.Minimized)
                    FrameWindow.Normalize();

                if (IsPreviewFrameMode() == true)
                    EndPreviewFrameMode();

                if (FrameWindow == null)
                    return false;
                if (isVfsFile)
                {
                    SetDocument(newDocument, vfsFilePath);
                }
                else
                {
                    SetDocument(newDocument, filePath);
                }
                SetFrameEventLock(false);
                ProgressStatus(100, "");

                if (openAttr != OpenAttr.PRINT_IMMEDIATELY)
                    ShowFrame(true);

                UpdateRullerInfo();

                if (FrameProxy != null)
                {
                    FrameProxy.UpdateAllWindow();
                }
            }

            return true;
        }

        /// <summary>
        /// The resource string uses a C-style %s; replacing it with {0} lets string.Format insert
        /// the path. Example: 'Cannot find %s.' becomes 'Cannot find C:\a.docx.'.
        /// </summary>
        private void ShowFileNotFoundMessage(string filePath)
        {
            string str = HwordApp.StringManager.GetString("IDS_FILE_NOT_FOUND",false);
            str = str.Replace("%s", "{0}");
            str = string.Format(str, filePath);
            string caption = HwordApp.StringManager.GetString("IDS_APP_TITLE",false);
            HwordApp.Framework.ErrorMessage(str, caption, MB_OK, null, 0, "");
        }

        /// <summary>
        /// When the proxy supplies a contact source string, a contact list dialog gets it as item
        /// 0. On OK, the text before the first ';' becomes the merge path and the chosen contact
        /// and entry id are stored. Example: 'src;rest' gives path 'src'. Returns true only on OK.
        /// </summary>
        private bool _OpenOutlookContacts(HwordDocProxy doc)
        {
            bool ret = false;
            string strOut = "";
            if (FrameProxy.OpenMailMergeOutLook(doc, ref strOut))
            {
                HncParameterSet set = new HncParameterSet(0);
                set.SetString(0, strOut);
                DlgFactory factory = new DlgFactory(HwordApp.ControlEngine);
                ParameterSetDlg dlg = factory.Create("ContactListDlg");
                if (dlg == null)
                    return ret;
                dlg.Set = set;
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    Hword.Dlg.ContactListDlg contactDlg = (Hword.Dlg.ContactListDlg)dlg;

                    string strFile;
                    strFile = strOut.Substring(0, strOut.IndexOf(";"));
                    doc.SetMailMergePath(strFile);
                    doc.SetMailMergeTable(contactDlg.GetSelectedContact());
                    doc.SetMailMergeSelectedInfo(contactDlg.GetSelectedEndtryID());
                    ret = true;
                }
                dlg.Dispose();
                set.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Database 선택 or 수신인 목록 작성 팝업 오픈
        /// </summary>
        /// <param name="doc">현재 문서</param>
        /// <returns>true: 성공, false:실패</returns>
        private bool _OpenDataLinkAttribute(HwordDocProxy doc)
        {
            DlgFactory factory = new DlgFactory(HwordApp.ControlEngine);
            ParameterSetDlg dlg = factory.Create("DataLinkAttributeDlg");
            var preDlg = (Hword.Dlg.DataLinkAttributeDlg)dlg;
            if (preDlg == null)
            {
                return false;
            }

            string dataSourcePath = doc.GetMailMergePath();
            int findIndex = dataSourcePath.IndexOf("file:///");
            if (findIndex != -1)
                dataSourcePath = dataSourcePath.Substring(findIndex + "file:///".Length);
            string tableName = doc.GetMailMergeTable();

            HncParameterSet parameterSet = new HncParameterSet(0);
            parameterSet.SetString(0, dataSourcePath);
            parameterSet.SetString(1, tableName);
            preDlg.Set = parameterSet;            

            bool? result = preDlg.ShowDialog();
            if (result == true)
            {
                dataSourcePath = preDlg.Set.GetString(0);

                // After OK, a path containing .xls is typed 1 when it opens as structured storage
                // and 0 otherwise; any other path keeps type -1, and the table name is copied into
                // the selected info.
                int nType = -1;
                if (dataSourcePath.IndexOf(".xls") != -1 || dataSourcePath.IndexOf(".xlsx") != -1)	//include data
                {
                    HwordUIHelper pUIHelper = FrameProxy.GetUIHelper();
                    if (pUIHelper.StgOpenStorage(dataSourcePath) == true)
                        nType = 1;      //Excel
                    else
                        nType = 0;      //Database
                }

                doc.SetMailMergePath(dataSourcePath);
                doc.SetMailMergeSelectedInfo(doc.GetMailMergeTable());
                doc.SetMailMergeType(nType);

                preDlg.Dispose();
                return true;
            }
            preDlg.Dispose();
            return false;
        }

        private bool _OpenPdfDocument(string pdfPath, string tempPath)
        {
            // Conversion action 40995 gets the PDF path as item 28673 and the target path as
            // 28674; with no document it is created without marker, view or document.
            HncAction action = null;
            if (this.Document == null)
                action = HwordActionManager.GetInstance().CreateAction(null, null, null, 40995);
            else
                action = HwordActionManager.GetInstance().CreateAction(Marker, ActiveView.GetViewProxy(),
                    Document, 40995);

            if (action == null)
                return false;

            HncParameterSet set = new HncParameterSet(16394);
            set.SetString(28673, pdfPath);
            set.SetString(28674, tempPath);
            set.SetInt(28676, 5, 1);

            bool retValue = action.Execute(set);

            action.Dispose();
            set.Dispose();
            set = null;

            return retValue;
        }

        /// <summary>
        /// 현재 프레임에서 문서만 닫는다.
        /// </summary>
        public bool CloseDocument()
        {
            // With more than one frame open this frame is closed entirely and the result is
            // whether it really closed. With the last frame only the document is closed and the
            // window stays: the translate pane and style list are reset and the workspace layout
            // is saved before all panes close. False means the user cancelled.
            bool isFrameAvailable = true;

            if (HwordFrameManager.Instance.GetFrameCount() > 1)
            {
                HwordFrameManager.Instance.CloseFrame(this);

                return FrameClosed;
            }
            else
            {
                isFrameAvailable = FrameView.CloseDocument(false, null);
                if (isFrameAvailable == true)
                {
                    if (FrameProxy != null)
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);

                    if (wsTranslate == null)
                        wsTranslate = FindWorkspace("IDC_WORKSPACE_Translate");

                    var translateWS = wsTranslate as Hword.Dlg.TranslateWS;
                    if (translateWS != null)
                        translateWS.TranslateReset();

                    // The style pane is looked up again here rather than taken from the cache.
                    wsStyle = FindWorkspace("IDC_WS_Style");
                    var styleWS = (wsStyle != null) ? wsStyle.Find("IDC_WS_StyleList", true) as List : null;
                    if (styleWS != null && styleWS.ItemsCount > 0)
                        styleWS.RemoveAll();

                    HwordApp.FrameManager.CurrentFrame.WorkspaceManager.SaveSerializableWorkspaceInfo();
                    HwordApp.FrameManager.CurrentFrame.WorkspaceManager.CloseAllWorkspaces();
                    HwordApp.FrameManager.CurrentFrame.Update(-1);
                }
            }

            return isFrameAvailable;
        }

        public bool Save()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("Save", null);
        }

        public bool SaveAs()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("SaveAsDlg", null);
        }

        #endregion

        public void OnDocumentOpened(HwordDocProxy doc)
        {
        }

        public void SetDocument(HwordDocProxy doc, string filePath)
        {
            // Attaches a document: FrameView gets the doc proxy and the doc gets this frame's
            // proxy, then the caption (not in OLE server mode), theme and proxy document are set,
            // plus the task view when a track-change pane exists. A non-empty path is sent to the
            // engine's DRM hook as message 4.
            if (FrameView == null)
                return;

            FrameView.IsEnabled = true;

            // A leftover temporary file under transient\ditmp in the temp folder is deleted before
            // the document is attached.
            string deleterHwpFilePath = System.IO.Path.GetTempPath() + @"transient\ditmp";
            if (File.Exists(deleterHwpFilePath) == true)
            {
                File.Delete(deleterHwpFilePath);
            }
            int nNumberFormat = 0;
            int nNumberFormatPages = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(6, ref nNumberFormat);
            HwordApp.Instance.EngineSiteProxy.GetProperty(7, ref nNumberFormatPages);

            //문서 연결과 프레임 관련 event 연결
            FrameView.DocProxy = doc;
            doc.AddFrame(FrameProxy);

            if (IsOleServerMode() == false)
                SetCaptionTitle(doc);

            SetThemeInfo();
            FrameProxy.SetDocument(doc);

            var wsTrackChange = this.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Review", false) as Hword.View.HwordTrackChangeWS;
            if (wsTrackChange != null)
                FrameProxy.SetTaskView();

            if (!string.IsNullOrEmpty(filePath))
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(4, filePath);
        }

        public void PrintDocFromShell(string printerName, bool defaultSetting)
        {
            FrameProxy.PrintDocFromShell(printerName, defaultSetting);
        }

        public void PrintPdfExFromShell()
        {
            FrameProxy.PrintPdfExFromShell();
        }

        /// <summary>
        /// Does nothing without a window, so a window-less frame never gets locked; otherwise
        /// locking shows the wait cursor, unlocking restores it, and the flag is mirrored to the
        /// proxy.
        /// </summary>
        private void SetFrameEventLock(bool set)
        {
            if (FrameWindow == null)
                return;

            if (set)
            {
                FrameWindow.WaitCursor();
            }
            else
                FrameWindow.RestoreCursor();

            FrameEventLock = set;
            FrameProxy.SetFrameEventLock(set);
        }

        private void SetCultureName(string cultureName)
        {
            FrameProxy.SetCultureName(cultureName);
        }

        public void UpdateCaptionTitle()
        {
            this.SetCaptionTitle(Document);
        }

        /// <summary>
        /// Sets the caption title.
        /// </summary>
        /// <param name="doc">The doc.</param>
        public void SetCaptionTitle(HwordDocProxy doc)
        {
            // Builds 'title[ext] [folder] [read-only]:index - app'. Untitled or auto-saved
            // documents show only the title; others get the extension and folder split from the
            // path. The ':index' part appears only when the document is in more than one frame.
            // Example: C:\Docs\report.docx in one frame gives '<title>.docx [C:\Docs\] - <app>'.
            string appTitle = HwordApp.StringManager.AppName;
            if (doc == null)
            {
                if (this.FrameWindow != null)
                {
                    this.FrameWindow.TitleBar.Caption = appTitle;
                    this.FrameWindow.AppTitle = this.CaptionNameToTitleName(appTitle);
                    this.FrameWindow.Title = appTitle;
                }
                return;
            }

            string newCaption;
            string filePath = doc.GetFilePath();
            int frameCount = HwordFrameManager.Instance.GetFrameCount(doc);
            int index = HwordFrameManager.Instance.GetFrameIndex(this, doc);
            if (string.IsNullOrEmpty(filePath) || HwordUtil.IsAutoSavedFile(filePath))
            {
                if (frameCount == 1)
                {
                    newCaption = String.Format("{0} - {1}", doc.GetTitle(), appTitle);
                }
                else
                {
                    newCaption = String.Format("{0}:{1} - {2}", doc.GetTitle(), index, appTitle);
                }
            }
            else
            {
                string strPath = "";
                string strExt = "";
                int dotLast = filePath.Length - 1;
                int posLast = 0;

                // Scans back to the last separator; dotLast ends on the first dot of the file
                // name, so 'a.tar.gz' gives extension '.tar.gz', and with no dot the extension
                // stays empty.
                for (int i = filePath.Length - 1; i >= 0; i--)
                {
                    if (filePath[i] == '.')
                    {
                        dotLast = i;
                    }
                    else if (filePath[i] == '/' || filePath[i] == '\\')
                    {
                        posLast = i;
                        break;
                    }
                }

                if (dotLast != filePath.Length - 1)
                {
                    strExt = filePath.Substring(dotLast, filePath.Length - dotLast);
                }
                strPath = filePath.Substring(0, posLast + 1);
                // Document type 64 always shows .pdf as its extension, whatever the path says.
                if (doc.GetDocumentType() == 64)
                {
                    strExt = ".pdf";
                }

                // 읽기 전용 파일 또는 읽기 전용 모드
                if (doc.GetReadOnlyFile() || doc.GetReadOnlyMode())
                {
                    string strReadOnly = HwordApp.StringManager.GetString("IDS_WRITEPASSWORDIDREADONLY", false);
                    if (frameCount == 1)
                    {
                        newCaption = string.Format("{0}{1} [{2}] [{3}] - {4}",
                            doc.GetTitle(), strExt, strPath, strReadOnly, appTitle);
                    }
                    else
                    {
                        newCaption = string.Format("{0}{1} [{2}] [{3}]:{4} - {5}",
                            doc.GetTitle(), strExt, strPath, strReadOnly, index, appTitle);
                    }
                }
                else
                {
                    if (frameCount == 1)
                    {
                        newCaption = String.Format("{0}{1} [{2}] - {3}",
                            doc.GetTitle(), strExt, strPath, appTitle);
                    }
                    else
                    {
                        newCaption = String.Format("{0}{1} [{2}]:{3} - {4}",
                            doc.GetTitle(), strExt, strPath, index, appTitle);
                    }
                }
            }

            if (this.FrameWindow != null)
            {
                this.FrameWindow.TitleBar.Caption = newCaption;
                this.FrameWindow.AppTitle = this.CaptionNameToTitleName(newCaption);
                this.FrameWindow.Title = newCaption;
            }
        }

        /// <summary>
        /// Replaces every occurrence of one fixed character with another before the text becomes
        /// AppTitle; Title and the title bar keep the original caption.
        /// </summary>
        private string CaptionNameToTitleName(string caption)
        {
            string HC_2E17 = char.ConvertFromUtf32(0xF53A);
            string SPACE = char.ConvertFromUtf32(0xD55C);

            return caption.Replace(HC_2E17, SPACE);
        }

        /// <summary>
        /// Does the save file dlg.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="format">The format.</param>
        /// <param name="saveattr">The saveattr.</param>
        /// <param name="filterIndex">Index of the filter.</param>
        /// <returns></returns>
        public bool DoSaveFileDlg(ref string path, ref string format, ref SaveAttr saveattr, ref int filterIndex)
        {
            // Picks the dialog type and suggested name, shows the save dialog and writes back
            // path, format, attributes and filter index. Block saves get the block dialog with no
            // name; untitled, type 1 or auto-saved documents get a name from their text; saved
            // documents get a dialog matching their extension, plus their title and folder.
            HwordDocProxy doc = Document;
            bool isReadOnlyTemplate = false;

            if (doc.GetDocumentType() == 1)
                isReadOnlyTemplate = true;

            bool isAutoSave = HwordUtil.IsAutoSavedFile(doc.GetFilePath());

            string fileName = string.Empty;
            string initDir = string.Empty;

            if (saveattr == SaveAttr.BLOCK)
            {
                s_nFilterIndex = HwordFileDialogManager.Type.FileSaveBlock;
                fileName = "";
            }
            else
            {
                if (doc.GetFilePath().Length == 0 || isReadOnlyTemplate || isAutoSave)
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSave;
                    string strText = Marker.GetTextNoBreak();
                    // Type 64 documents and empty text use the title instead, without extension
                    // for type 64.
                    if (strText.Length > 0 && doc.GetDocumentType() != 64)
                    {
                        // 앞뒤 공백 제거
                        int nSpace = 0;
                        // Trims only ASCII spaces from both ends. Example: "  ab " gives nSpace 2
                        // and nLast 3, which yields "ab". Text of spaces only yields "".
                        int nLast = strText.Length - 1;


                        foreach (char ch in strText.ToCharArray())
                        {
                            if (ch != ' ')
                                break;

                            nSpace++;
                        }

                        foreach (char ch in strText.ToCharArray().Reverse())
                        {
                            if (ch != ' ')
                                break;

                            nLast--;
                        }

                        strText = strText.Substring(nSpace, Math.Max(0, nLast - nSpace + 1));

                        // For each invalid character its last occurrence is found, and the text is
                        // cut at the earliest of these; a cut at index 0 drops just that
                        // character. Example: ' Q3: plan ' gives 'Q3', '.notes' gives 'notes' and
                        // 'a.b.c' gives 'a.b'.
                        int nInvalidSymbolIndex = -1;
                        char[] invalidsymbol = 
							new char[]{'\\', '/', ':', '*', '?',
									   '"',  '<', '>', '|','\t','.'};
                        for (int i = 0; i < 11; i++)
                        {
                            int nInvalidIndex = strText.LastIndexOf(invalidsymbol[i]);
                            if (nInvalidIndex != -1)
                            {
                                if (nInvalidSymbolIndex == -1 || nInvalidIndex < nInvalidSymbolIndex)
                                {
                                    nInvalidSymbolIndex = nInvalidIndex;
                                }
                            }
                        }

                        if (nInvalidSymbolIndex == 0)
                        {
                            strText = strText.Substring(1);
                        }
                        else if (nInvalidSymbolIndex > 0)
                        {
                            strText = strText.Substring(0, nInvalidSymbolIndex);
                        }
                    }
                    else
                    {
                        strText = doc.GetTitle();
                        if (doc.GetDocumentType() == 64)
                            strText = Path.GetFileNameWithoutExtension(strText);
                    }
                    fileName = strText;
                }
                else
                {
                    string filepath = doc.GetFilePath();
                    // TrimStart drops the dot; an extension-less path gives an empty extension.
                    string ext = Path.GetExtension(filepath).TrimStart('.').ToUpper();

                    // 해당 FileDlg 출력
                    if (ext == "DOC" || ext == "DOT")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveDOC;
                    else if (ext == "HWDT")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHWDT;
                    else if (ext == "HWP")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHWP;
                    else if (ext == "TXT")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveTXT;
                    else if (ext == "ODT")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveODT;
                    else if (ext == "HTML")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHTML;
                    else if (ext == "HTM" || ext == "HTML")
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHTM;
                    else
                        s_nFilterIndex = HwordFileDialogManager.Type.FileSave;

                    // Saved documents suggest their title and open the dialog in the folder of
                    // their current path.
                    fileName = Document.GetTitle();
                    initDir = Path.GetDirectoryName(filepath);
                }
            }

            HwordFileDialogManager.HwordFileDialogInfo dialogInfo;
            // s_nFilterIndex is static, so the dialog type chosen last is shared by all frames.
            bool bDialogResult = HwordFileDialogManager.Instance.OnPopupDialog(s_nFilterIndex, initDir, fileName, out dialogInfo, this.GetWindowHandle());

            if (bDialogResult == true)
            {
                if (dialogInfo == null)
                    return false;

                // A per-page HTML choice is ORed into saveattr rather than replacing it.
                if (dialogInfo.IsSavePerPage)
                    saveattr = saveattr | SaveAttr.HTML_SAVE_PER_PAGE;
                path = dialogInfo.FileName;
                filterIndex = dialogInfo.FilterIndex;

                // A target already open in another frame is refused, and IsOpenedDoc brings that
                // frame to the front; a read-only document gets one message, others a warning
                // naming the path.
                if (IsOpenedDoc(path) && !path.Equals(doc.GetFilePath()))
                {
                    if (doc.GetReadOnlyFile() || doc.GetReadOnlyMode())
                    {
                        HwordApp.Framework.ErrorMessageUsingKey("IDS_CannotSaveReadOnlyFileUnderTheSameName", "", MB_OK, null, 0, "");
                    }
                    else
                    {
                        StringBuilder message = new StringBuilder();
                        message.AppendFormat(HwordApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC", ContainerType.None), path);
                        HwordApp.Framework.WarningMessage(message.ToString(), "", MB_OK, null, 0, "");
                    }
                    return false;
                }

                // format is the extension without its dot, upper-cased; example: C:\out\Report.pdf
                // gives PDF, and a PDF can be opened after saving when the dialog asked for it.
                format = Path.GetExtension(path).Substring(1).ToUpper();
                if (format != null && format.CompareTo("PDF") == 0)
                {
                    if (dialogInfo.SaveAndOpen)
                        Hnc.Office.Util.OfficeUtil.OpenPdfFile(HwordApp.Instance.FrameEngine.ControlEngine, path);
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public void SetViewSplit(bool bSplit)
        {
            // Split places the divider at half height. SetSplitVerticalPercentage divides by 100f,
            // so 30 becomes 0.3, and GetSplitVerticalPercentage multiplies back, giving 30.
            if (bSplit)
                FrameView.SplitRow(0.5f);
            else
                FrameView.MergeRow();
        }

        public bool GetViewSplit()
        {
            return FrameView.IsRowSplitted;
        }

        public void SetSplitVerticalPercentage(int percentage)
        {
            FrameView.SplitRow(percentage / 100f);
        }

        public double GetSplitVerticalPercentage()
        {
            return FrameView.GetRowSplitValue() * 100f;
        }

        /// <summary>
        /// Sets the caption.
        /// </summary>
        /// <param name="caption">The caption.</param>
        public void SetCaption(string caption)
        {
            if (FrameWindow != null)
            {
                FrameWindow.Title = caption;
                FrameWindow.AppTitle = this.CaptionNameToTitleName(caption);
            }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <returns></returns>
        public string GetCaption()
        {
            if (FrameWindow != null)
                return FrameWindow.Title;
            return "";
        }

        /// <summary>
        /// Sets the state of the window.
        /// </summary>
        /// <param name="nState">State of the n.</param>
        public void SetWindowState(int nState)
        {
            if (FrameWindow == null)
                return;

            // Values other than the three ShowWinInitFlag states are ignored.
            switch (nState)
            {
                case (int)ShowWinInitFlag.ShowWinInitFlag_Nomal:
                    FrameWindow.Normalize();
                    break;
                case (int)ShowWinInitFlag.ShowWinInitFlag_Maximize:
                    FrameWindow.Maximize();
                    break;
                case (int)ShowWinInitFlag.ShowWinInitFlag_Iconize:
                    FrameWindow.Minimize();
                    break;
            }
        }

        /// <summary>
        /// Gets the state of the window.
        /// </summary>
        /// <returns></returns>
        public int GetWindowState()
        {
            // Without a window, or for any state not listed, normal is reported.
            if (FrameWindow == null)
                return (int)ShowWinInitFlag.ShowWinInitFlag_Nomal;

            if (FrameWindow.WindowState == WindowState.Normal)
                return (int)ShowWinInitFlag.ShowWinInitFlag_Nomal;
            else if (FrameWindow.WindowState == WindowState.Maximized)
                return (int)ShowWinInitFlag.ShowWinInitFlag_Maximize;
            else if (FrameWindow.WindowState == WindowState.Minimized)
                return (int)ShowWinInitFlag.ShowWinInitFlag_Iconize;
            return (int)ShowWinInitFlag.ShowWinInitFlag_Nomal;
        }

        public IHwordFrameViewSiteProxy GetFrameViewSite()
        {
            return FrameView as IHwordFrameViewSiteProxy;
        }

        public IHwordAppViewSiteProxy GetActiveAppViewSite()
        {
            return FrameView.ActiveView;
        }

        /// <summary>
        /// Toggles the tool area.
        /// </summary>
        public void ToggleToolArea()
        {
            if (FrameWindow == null)
                return;
            FrameWindow.ToggleToolArea();
        }

        #region Workspace

        private WorkspaceItem FindWorkspace(string id)
        {
            // Null when the id is not found or the item is not a WorkspaceItem; FrameWindow must
            // exist.
            WorkspaceItem ws = this.FrameWindow.WorkspaceManager.Find(id, false) as WorkspaceItem;
            return ws;
        }

        public void UpdateWorkspaces(int updateFlags)
        {
            // Runs only for flags 1024, 8, 4194304 or the language-change flag 2048. It fills the
            // pane cache and stops when any of the first seven panes is missing. Preview saves and
            // closes open panes once; leaving preview reopens them. Then read-only or fully
            // protected documents get their editing panes disabled.
            if (!FrameWindow.WorkspaceManager.IsValid)
                return;

            // 언어를 바꾸면 워크 스페이스가 재 생성 되기 때문에 갱신 함
            bool isLanguageChanged = HwordUpdaterFlag.IsContain(updateFlags, 2048);

            // 이하의 경우가 아니면 workspace 를 갱신하지 않는다
            if (!HwordUpdaterFlag.IsContain(updateFlags, 1024)
                && !HwordUpdaterFlag.IsContain(updateFlags, 8)
                && !HwordUpdaterFlag.IsContain(updateFlags, 4194304)
                && !isLanguageChanged)
                return;

            // dic ws
            if (wsDic == null || isLanguageChanged)
                wsDic = FindWorkspace("IDC_WORKSPACE_Dic");
            if (wsDic == null)
                return;

            // background ws
            if (wsBackground == null || isLanguageChanged)
                wsBackground = FindWorkspace("IDC_Background");
            if (wsBackground == null)
                return;

            // clipboard ws
            if (wsClipboard == null || isLanguageChanged)
                wsClipboard = FindWorkspace("IDC_ClipboardWorkspace");
            if (wsClipboard == null)
                return;

            // find 
            if (wsFind == null || isLanguageChanged)
                wsFind = FindWorkspace("IDC_WORKSPACE_Find");
            if (wsFind == null)
                return;

            //restrictEditing ws
            if (wsRestrictEditing == null || isLanguageChanged)
                wsRestrictEditing = FindWorkspace("IDC_WORKSPACE_RestrictEditing");
            if (wsRestrictEditing == null)
                return;

            // objectProperty ws
            if (wsObjectPropertyDlg == null || isLanguageChanged)
                wsObjectPropertyDlg = FindWorkspace("IDC_WORKSPACE_ObjectPropertyDlg");
            if (wsObjectPropertyDlg == null)
                return;

            // style ws
            if (wsStyle == null || isLanguageChanged)
                wsStyle = FindWorkspace("IDC_WS_Style");
            if (wsStyle == null)
                return;

            // review ws
            if (wsReview == null || isLanguageChanged)
                wsReview = FindWorkspace("IDC_WORKSPACE_Review");

            // translate ws
            if (wsTranslate == null || isLanguageChanged)
                wsTranslate = FindWorkspace("IDC_WORKSPACE_Translate");

            // object selection ws
            if (wsObjectSelection == null || isLanguageChanged)
                wsObjectSelection = FindWorkspace("IDC_ObjectSelection");

            // wasPreviewMode makes the save-and-close happen once per preview session, and
            // OpenSavedWorkspace runs on the first call after preview ends.
            if (FrameMode == FrameModeFlag.Preview)
            {
                if (!wasPreviewMode)
                {
                    FrameWindow.WorkspaceManager.SaveOpeningWorkspacesId();
                    FrameWindow.WorkspaceManager.CloseAllWorkspaces();
                    wasPreviewMode = true;
                }
                return;
            }

            if (wasPreviewMode)
            {
                FrameWindow.WorkspaceManager.OpenSavedWorkspace();
            }
            wasPreviewMode = false;

            // The translate and object-selection workspaces are needed from here on, and the
            // review workspace is touched only when it exists.
            if (wsTranslate == null || wsObjectSelection == null)
                return;

            // The DisableOnlineService option turns the translate pane off through IsEnabled,
            // which the IsDisabled settings below do not touch.
            if (HwordApp.Framework.IsOption("DisableOnlineService"))
            {
                wsTranslate.IsEnabled = false;
            }

            // Read-only mode disables six panes. The protection check below runs only when the
            // document is not read-only or absent, and can enable them again.
            if (Document != null)
            {
                // document가 읽기 전용이면 불 필요한 workspace 는 그냥 비활성화 시킨다(숨기지는 않는다)
                if (Document.GetReadOnlyMode())
                {
                    wsStyle.IsDisabled = true;
                    wsObjectPropertyDlg.IsDisabled = true;
                    wsTranslate.IsDisabled = true;
                    wsBackground.IsDisabled = true;
                    wsClipboard.IsDisabled = true;
                    wsObjectSelection.IsDisabled = true;
                }
                else
                {
                    wsStyle.IsDisabled = false;
                    wsObjectPropertyDlg.IsDisabled = false;
                    wsTranslate.IsDisabled = false;
                    wsBackground.IsDisabled = false;
                    wsClipboard.IsDisabled = false;
                    wsObjectSelection.IsDisabled = false;
                }
            }
            // A document that is not read-only still has its protection checked.
            if (Document == null || !Document.GetReadOnlyMode())
            {
                if (Marker != null)
                {
                    // Items 515 and 518 default to 0 when absent, so only both equal to 1 disables
                    // the panes, the track-change pane included when it exists.
                    HncParameterSet documentProtectionSet = Marker.GetDocumentProtection();
                    int doProtect = 0;
                    int protectType = 0;
                    if (documentProtectionSet.ItemExist(515))
                        doProtect = documentProtectionSet.GetInt(515);
                    if (documentProtectionSet.ItemExist(518))
                        protectType = documentProtectionSet.GetInt(518);

                    // 읽기만 허용된 문서면 불 필요한 workspace 는 그냥 비활성화 시킨다(숨기지는 않는다)
                    if (doProtect == 1 && protectType == 1)
                    {
                        wsStyle.IsDisabled = true;
                        if (wsReview != null)
                            wsReview.IsDisabled = true;
                        wsObjectPropertyDlg.IsDisabled = true;
                        wsTranslate.IsDisabled = true;
                        wsBackground.IsDisabled = true;
                        wsClipboard.IsDisabled = true;
                        wsObjectSelection.IsDisabled = true;
                    }
                    else
                    {
                        wsStyle.IsDisabled = false;
                        if (wsReview != null)
                            wsReview.IsDisabled = false;
                        wsObjectPropertyDlg.IsDisabled = false;
                        wsTranslate.IsDisabled = false;
                        wsBackground.IsDisabled = false;
                        wsClipboard.IsDisabled = false;
                        wsObjectSelection.IsDisabled = false;
                    }
                }
            }
        }

        #endregion

        public void SaveState()
        {
            // Saves the five view flags under fixed keys; LoadState reads the same keys and
            // expects all five whenever any are present.
            Dictionary<string, bool> viewStateInfo = new Dictionary<string, bool>();
            viewStateInfo.Add("VisibleStatusBar", VisibleStatusBar);
            viewStateInfo.Add("VisibleVertScrollbar", VisibleVertScroll);
            viewStateInfo.Add("VisibleHorizScrollbar", VisibleHorzScroll);
            viewStateInfo.Add("VisibleVertRuler", VisibleVertRuler);
            viewStateInfo.Add("VisibleHorizRuler", VisibleHorzRuler);
            HwordApp.RecentManager.SaveFrameViewInfo(viewStateInfo);
        }

        public void LoadState()
        {
            // An empty result leaves the current settings. Setting a ruler true through its
            // property also updates its saved full-screen value.
            Dictionary<string, bool> viewStateInfo = new Dictionary<string, bool>();
            HwordApp.RecentManager.LoadFrameViewInfo(viewStateInfo);
            if (viewStateInfo.Count == 0)
                return;
            VisibleStatusBar = viewStateInfo["VisibleStatusBar"];
            VisibleVertScroll = viewStateInfo["VisibleVertScrollbar"];
            VisibleHorzScroll = viewStateInfo["VisibleHorizScrollbar"];
            VisibleVertRuler = viewStateInfo["VisibleVertRuler"];
            VisibleHorzRuler = viewStateInfo["VisibleHorizRuler"];
        }

        #region StatusBar

        private Hnc.Controls.Views.View FindStatusBar(string id)
        {
            if(FrameWindow.StatusBarPanel == null)
                return null;
            return FrameWindow.StatusBarPanel.Find(id, true) as Hnc.Controls.Views.View;
        }

        public void UpdateStatusbar(int updateFlags)
        {
            // Runs when the manager is dirty or there is no document. Without a document every
            // item is collapsed and the manager marked dirty, so the next call with a document
            // redraws; with a document each item and its separator follow the manager's
            // visibility, the layout item stays collapsed, and the manager is cleared.
            if (this.StatusbarManager.Dirty == false && this.Document != null)
                return;

            #region statusbar items collect
            if (this.statusbarPageInfo == null)
                this.statusbarPageInfo = FindStatusBar("IDC_StatusBarPageInfo");
            if (this.statusbarSeparator1 == null)
                this.statusbarSeparator1 = FindStatusBar("IDC_StatusBarSeparator1");
            if (this.statusbarWordInfo == null)
                this.statusbarWordInfo = FindStatusBar("IDC_StatusBarWordInfo");
            if (this.statusbarSeparator2 == null)
                this.statusbarSeparator2 = FindStatusBar("IDC_StatusBarSeparator2");
            if (this.statusbarOver == null)
                this.statusbarOver = FindStatusBar("IDC_StatusBarOver");
            if (this.statusbarSeparator3 == null)
                this.statusbarSeparator3 = FindStatusBar("IDC_StatusBarSeparator3");
            if (this.statusbarTrackChange == null)
                this.statusbarTrackChange = FindStatusBar("IDC_StatusBarTrackChange");
            if (this.statusbarSeparator4 == null)
                this.statusbarSeparator4 = FindStatusBar("IDC_StatusBarSeparator4");
            if (this.statusbarCapslock == null)
                this.statusbarCapslock = FindStatusBar("IDC_StatusBarCapslock");
            if (this.statusbarSeparator5 == null)
                this.statusbarSeparator5 = FindStatusBar("IDC_StatusBarSeparator5");
            if (this.statusbarLayout == null)
                this.statusbarLayout = FindStatusBar("IDC_StatusBarLayout");

            if (this.statusbarZoomWidth == null)
                this.statusbarZoomWidth = FindStatusBar("IDC_StatusBarZoomWidth");
            if (this.statusbarFitPage == null)
                this.statusbarFitPage = FindStatusBar("IDC_StatusBarFitPage");
            if (this.statusbarZoomDec == null)
                this.statusbarZoomDec = FindStatusBar("IDC_StatusBarZoomDec");
            if (this.statusbarSlider == null)
                this.statusbarSlider = FindStatusBar("IDC_StatusBarSlider");
            if (this.statusbarZoomInc == null)
                this.statusbarZoomInc = FindStatusBar("IDC_StatusBarZoomInc");
            if (this.statusbarZoomDlg == null)
                this.statusbarZoomDlg = FindStatusBar("IDC_StatusBarZoomDlg");
            #endregion

            #region statusbar items update
            if (this.Document == null)
            {
                StatusbarManager.Dirty = true;
                statusbarPageInfo.Visibility = AttrType.Visibility.Collapsed;
                statusbarSeparator1.Visibility = AttrType.Visibility.Collapsed;
                statusbarWordInfo.Visibility = AttrType.Visibility.Collapsed;
                statusbarSeparator2.Visibility = AttrType.Visibility.Collapsed;
                statusbarOver.Visibility = AttrType.Visibility.Collapsed;
                statusbarSeparator3.Visibility = AttrType.Visibility.Collapsed;
                statusbarTrackChange.Visibility = AttrType.Visibility.Collapsed;
                statusbarSeparator4.Visibility = AttrType.Visibility.Collapsed;
                statusbarCapslock.Visibility = AttrType.Visibility.Collapsed;
                statusbarSeparator5.Visibility = AttrType.Visibility.Collapsed;
                statusbarLayout.Visibility = AttrType.Visibility.Collapsed;
                statusbarZoomWidth.Visibility = AttrType.Visibility.Collapsed;
                statusbarFitPage.Visibility = AttrType.Visibility.Collapsed;
                statusbarZoomDec.Visibility = AttrType.Visibility.Collapsed;
                statusbarSlider.Visibility = AttrType.Visibility.Collapsed;
                statusbarZoomInc.Visibility = AttrType.Visibility.Collapsed;
                statusbarZoomDlg.Visibility = AttrType.Visibility.Collapsed;
            }
            else
            {
                // Each visibility group drives an item and its separator together; the view-mode
                // group covers the zoom-width and fit-page items, and the zoom-slider group covers
                // decrease, slider and increase.
                bool isVisiblePageInfo = StatusbarManager.GetVisible("PageInfo");
                bool isVisibleWordInfo = StatusbarManager.GetVisible("WordInfo");
                bool isVisibleOver = StatusbarManager.GetVisible("Over");
                bool isVisibleCapslock = StatusbarManager.GetVisible("Capslock");
                bool isVisibleTrackChange = StatusbarManager.GetVisible("TrackChange");
                bool isVisibleViewMode = StatusbarManager.GetVisible("ViewMode");
                bool isVisibleZoomSlider = StatusbarManager.GetVisible("ZoomSlider");
                bool isVisibleZoomInfo = StatusbarManager.GetVisible("ZoomInfo");

                if (this.statusbarPageInfo != null)
                    this.statusbarPageInfo.Visibility = isVisiblePageInfo ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSeparator1 != null)
                    this.statusbarSeparator1.Visibility = isVisiblePageInfo ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarWordInfo != null)
                    this.statusbarWordInfo.Visibility = isVisibleWordInfo ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSeparator2 != null)
                    this.statusbarSeparator2.Visibility = isVisibleWordInfo ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarOver != null)
                    this.statusbarOver.Visibility = isVisibleOver ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSeparator3 != null)
                    this.statusbarSeparator3.Visibility = isVisibleOver ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarTrackChange != null)
                    this.statusbarTrackChange.Visibility = isVisibleTrackChange ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSeparator4 != null)
                    this.statusbarSeparator4.Visibility = isVisibleTrackChange ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarCapslock != null)
                    this.statusbarCapslock.Visibility = isVisibleCapslock ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSeparator5 != null)
                    this.statusbarSeparator5.Visibility = isVisibleCapslock ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarLayout != null)
                    this.statusbarLayout.Visibility = AttrType.Visibility.Collapsed;


                if (this.statusbarZoomWidth != null)
                    this.statusbarZoomWidth.Visibility = isVisibleViewMode ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarFitPage != null)
                    this.statusbarFitPage.Visibility = isVisibleViewMode ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarZoomDec != null)
                    this.statusbarZoomDec.Visibility = isVisibleZoomSlider ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarSlider != null)
                    this.statusbarSlider.Visibility = isVisibleZoomSlider ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;
                if (this.statusbarZoomInc != null)
                    this.statusbarZoomInc.Visibility = isVisibleZoomSlider ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                if (this.statusbarZoomDlg != null)
                    this.statusbarZoomDlg.Visibility = isVisibleZoomInfo ? AttrType.Visibility.Show : AttrType.Visibility.Collapsed;

                StatusbarManager.Dirty = false;
            }
            #endregion
        }

        #endregion

        #region NetFFice event

        public void BeginAgent(String message)
		{
		}

		public void EndAgent(String message)
		{
		}
        #endregion

        public void UpdateRullerInfo()
        {
            // -1 is passed to the ruler manager entry that WM_USER + 101 calls with wParam.
            if (FrameView != null)
                FrameView.OnCoreEventAtRullerManager(-1);
        }

        public void OnMailMergeFileSaved(string filePath, bool isPrint)
        {
            // Opens the saved merge result in a separate FileOpen frame, lays out its content,
            // runs the print dialog on that frame's marker, and closes the frame whether or not
            // the open worked.
            HwordFrame frame = HwordFrameManager.Instance.CreateFrame(HwordDefine.FrameModeFlag.FileOpen);
            if (frame != null)
            {
                OpenAttr openAttr = (isPrint == true ? OpenAttr.PRINTFILE_OPEN : OpenAttr.DOCUMENT_OPEN);
                if (frame.OpenDocument(filePath, OpenType.OPEN_CURFRAME, openAttr))
                {
                    frame.ActiveView.GetMarkerProxy().MakeContentLayout(false);

                    HwordApp.ControlEngine.ActorManager.Run("PrintDlg", frame.Marker);
                }
                frame.CloseFrame();
            }
        }

        /// <summary>
        /// Shared by every frame; DoSaveFileDlg sets it before each dialog.
        /// </summary>
        private static HwordFileDialogManager.Type s_nFilterIndex = HwordFileDialogManager.Type.FileSave;

        public void ResetSpellingDlg()
        {
            // Looks up the modeless spelling dialog and resets it when present; the result is cast
            // to SpellingDlg without a type check.
            var dlgImpl = HwordApp.ControlEngine.DlgManager.GetModeless("SpellingDlg");
            if (dlgImpl != null)
                (dlgImpl as SpellingDlg).ResetSpellingDlg();
        }

        /// <summary>
        /// Taken over from the second frame version for the file/JSON conversion actor: false
        /// for an empty path or a file already open in a frame, true otherwise, even when there
        /// is no document to convert.
        /// </summary>
        public bool ConvertBetweenFileAndJson(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (IsOpenedDoc(filePath))
            {
                return false;
            }

            // Converts through the current document only; the IsOpenedDoc check above also
            // activates any frame holding that path.
            HwordDocProxy pDoc = Document;
            if (pDoc != null)
            {
                pDoc.ConvertBetweenFileAndJson(filePath);
            }
            return true;
        }

        /// <summary>
        /// The printers the engine knows, as the list string the print actor splits.
        /// </summary>
        public string EnumPrinterInfoList()
        {
            return FrameProxy.EnumPrinterInfoList();
        }

        /// <summary>
        /// Opens a file chosen in an open dialog: a plain document open, as OpenFile does.
        /// </summary>
        public bool OpenDocument(string filePath, OpenType openType)
        {
            return OpenDocument(filePath, openType, OpenAttr.DOCUMENT_OPEN, false);
        }
    }
}
