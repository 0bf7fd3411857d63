/*
 * Runs one editor window: it builds the native frame proxy and the window, routes window messages,
 * keys and engine events to the document engine, and keeps menu tabs, workspaces and the status
 * bar in step with the document. Update either refreshes at once or ORs a flag into updateFlag,
 * and a 100 ms timer flushes those flags once updates pause, only while this frame is the active
 * one. OpenFile and OpenNewDocument lead into OpenDocument, which resolves remote paths and
 * foreign formats before _OpenDocument loads the file into this frame or a new one. Preview and
 * OLE in-place modes swap the view and restore the page on exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Input;

using HncParameterSetModule;
using HncOfficeModule;

using HwordAppModule;
using Hword.View;
using Hword.Dlg;
using Hword.Updater.Tool;
using HwordDefine;


using Hnc.Foundation.Interface;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Presets;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Base;
using Hnc.Office.Base.OleDrop;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Controllers;
using Hnc.Office.Data;
using Hnc.Office.Dlg;
using Hnc.Office.Resources;
using Hnc.Office.Util;

namespace Hword
{
    /// <summary>
    /// HWORD에서 Editor frame을 담당하고 있습니다.
    /// 이 frame에서는 HwordView를 자식으로 가집니다.
    /// </summary>
    public sealed class HwordEditorFrame : HwordFrame
    {
        /// <summary>
        /// Page index saved when preview or OLE in-place mode starts. The matching End method moves
        /// back to it, or to the last page when the document now has fewer pages.
        /// </summary>
        private int backupPageIndexForPreview;
        /// <summary>
        /// Created on the first preview start and disposed when preview ends or the window closes.
        /// ActiveView returns it instead of the editing view while in preview mode.
        /// </summary>
        private HwordFramePreview previewView;

        /// <summary>
        /// Created lazily by the property below from the FrameProxy current at first access, and
        /// kept after that.
        /// </summary>
        HwordTranslateManagerProxy translateManager = null;
        public HwordTranslateManagerProxy TranslateManager
        {
            get
            {
                if (translateManager == null)
                {
                    translateManager = new HwordTranslateManagerProxy(FrameProxy);
                }
                return translateManager;
            }
        }

        /// <summary>
        /// Typed as the base HwordUIImageManager but created as HwordEditorUIImageManager on first
        /// access. The owner-draw and preset methods below read this property from the active
        /// frame, not from this one.
        /// </summary>
        HwordUIImageManager uiImageManager = null;
        public HwordUIImageManager UIImageManager
        {
            get
            {
                if (uiImageManager == null)
                {
                    uiImageManager = new HwordEditorUIImageManager(FrameProxy);
                }
                return uiImageManager;
            }
        }

        /// <summary>
        /// Workspace lookups cached by UpdateWorkspaces and looked up again when a ReloadWorkspace
        /// update arrives. CloseDocument and the mouse-wheel handler also fill wsTranslate, wsStyle
        /// and wsReview on demand.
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
        /// True after UpdateWorkspaces has saved and closed the open workspaces for preview mode.
        /// It makes that happen once per preview and lets the first update after preview reopen the
        /// saved set.
        /// </summary>
        private bool wasPreviewMode;
        
        #region 각종 갱신

        /// <summary>
        /// Starting mask of UpdateToolbox for the default UI layout, and the fallback for a
        /// read-only document; each set bit is one ToolboxTabID.
        /// </summary>
        private HwordDefine.ToolboxTabID normalAllTabs = (HwordDefine.ToolboxTabID)0x400FF;

        /// <summary>
        /// Counterpart of normalAllTabs, used when the UI layout name is MS2016.
        /// </summary>
        private HwordDefine.ToolboxTabID msoAllTabs = (HwordDefine.ToolboxTabID)0x7004F;

        /// <summary>
        /// Mask applied by the last UpdateToolbox pass. UpdateToolbox compares against it to skip
        /// unchanged masks and to detect tabs that just appeared or disappeared;
        /// FrameManager_UxXmlChanged zeroes it so the next pass rebuilds.
        /// </summary>
        private int  oldToolbox = 0x1FFFF;
        public int ImageWidthStyleWS { get; set; }
        /// <summary>
        /// Selected and last menu tab saved when the toolbox switches to the preview-only mask, and
        /// restored once the preview tab disappears.
        /// </summary>
        private string OldSelectedMenuTabId { get; set; }
        private string OldLastMenuTabId { get; set; }
        /// <summary>
        /// While true, activation leaves the spelling dialog alone; otherwise OnActivated resets
        /// it.
        /// </summary>
        public bool IsSpellingAction { get; set; }
        /// <summary>
        /// Both constructors set up the same state: the frame view, the status bar manager and a
        /// 100 ms WinForms timer driving updaterTimer_Tick until OnClosing stops it. A WinForms
        /// timer ticks on the UI thread, so ticks run between event handlers, never during one.
        /// </summary>
        public HwordEditorFrame()
        {
            FrameView = new HwordFrameView(HwordApp.ControlEngine, this);
            StatusbarManager = new HwordStatusbarManager();
            
            lastUpdateTime = DateTime.Now;  // 0으로 초기화하면 날짜의 산술연산을 할 때 DateTime값의 범위에 벗어나게 됩니다.
            updaterTimer = new System.Windows.Forms.Timer();
            updaterTimer.Interval = 100;
            updaterTimer.Tick += new EventHandler(updaterTimer_Tick);
            updaterTimer.Start();
            isDoingUpdate = false;

            FrameEventLock = false;
            FrameClosed = false;
            NoneMoveActiveTab = false;

            IsOpeningDocument = false;
            IsSpellingAction = false;
            IsShowTotalDocStatistics = true;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, after the base class has taken the
        /// document.
        /// </summary>
        public HwordEditorFrame(HwordDocProxy document)
            : base(document)
        {
            FrameView = new HwordFrameView(HwordApp.ControlEngine, this);
            StatusbarManager = new HwordStatusbarManager();
            
            lastUpdateTime = DateTime.Now;  // 0으로 초기화하면 날짜의 산술연산을 할 때 DateTime값의 범위에 벗어나게 됩니다.
            updaterTimer = new System.Windows.Forms.Timer();
            updaterTimer.Interval = 100;
            updaterTimer.Tick += new EventHandler(updaterTimer_Tick);
            updaterTimer.Start();
            isDoingUpdate = false;

            FrameEventLock = false;
            FrameClosed = false;
            NoneMoveActiveTab = false;

            IsOpeningDocument = false;
            IsSpellingAction = false;
            IsShowTotalDocStatistics = true;
        }

        #endregion

        /// <summary>
        /// The body runs once, guarded by isDisposed. Managed teardown disposes the view, asks the
        /// application proxy to destroy the native frame, disposes and clears FrameProxy and the
        /// status bar manager, and removes the window from the frame manager.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposed)
            {
                return;
            }
            if (isDisposing)
            {
                if (FrameView != null)
                {
                    FrameView.Dispose();
                    FrameView = null;
                }
                // DestroyFrame takes the proxy, so it has to run before the proxy is disposed and
                // set to null below.
                HwordAppProxy pApp = HwordApp.Instance.AppProxy;
                if (pApp != null)
                {
                    pApp.DestroyFrame(this.FrameProxy);
                }
                this.FrameProxy.Dispose();
                this.FrameProxy = null;
                if (StatusbarManager != null)
                {
                    StatusbarManager.Dispose();
                    StatusbarManager = null;
                }
                HwordBaseFrameManager<HwordEditorFrame>.Instance.RemoveFrame(this.FrameWindow);
            }
            this.isDisposed = true;
        }

        /// <summary>
        /// Preview mode reports the preview view, otherwise the frame view's active view. It is
        /// null once Dispose has cleared FrameView.
        /// </summary>
        public override IHwordAppViewSiteProxy ActiveView
        {
            get
            {
                if (IsPreviewFrameMode())
                {
                    return this.previewView;
                }
                if (FrameView != null)
                {
                    return FrameView.ActiveView;
                }
                return null;
            }
        }
        
        #region Event Handler

        /// <summary>
        /// Runs when the window has loaded. The application-wide FrameMutex is released, disposed
        /// and cleared, so frames loaded later skip it; then the serialized workspace layout is
        /// restored and ClearNativeMemory is called.
        /// </summary>
        protected override void FrameWindow_Loaded(object sender, EventArgs e)
        {
            if (HwordAppMain.FrameMutex != null)
            {
                HwordAppMain.FrameMutex.ReleaseMutex();
                HwordAppMain.FrameMutex.Dispose();
                HwordAppMain.FrameMutex = null;
            }
            if (FrameWindow != null && FrameWindow.WorkspaceManager != null)
            {
                FrameWindow.WorkspaceManager.LoadSerializedWorkspace();
            }
			this.FrameWindow.WorkspaceManager.IsDisableWorkspace("IDC_ChatBot");
            HwordApp.Instance.ClearNativeMemory(true);
        }

        /// <summary>
        /// Close callback handed to CreateFrame. FrameClosed is set before Dispose, so
        /// CloseDocument, which closes a frame through the manager and then returns FrameClosed,
        /// sees true for a frame that really closed.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            FrameClosed = true;
            Dispose();
        }

        /// <summary>
        /// ActiveFrame must be set first: Update returns early for any frame that is not the active
        /// one, so the full refresh below would otherwise be dropped. The editing view takes focus
        /// except in OLE in-place mode.
        /// </summary>
        protected override void OnActivated(object sender, EventArgs e)
        {
            HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame = this;

            if (!IsOleInplaceMode())
            {
                SetFocusMainView();
            }
            if (FrameWindow != null)
            {
                Update(HwordUpdaterFlag.Total, FrameWindow.UpdatePriority.High);
                FrameWindow.StatusBarPanel.Update(HwordUpdaterFlag.Total);
                UpdateWorkspaces(HwordUpdaterFlag.Total);
            }
            // A spelling action that activates the frame keeps the dialog's state; any other
            // activation resets it.
            if (false == IsSpellingAction)
            {
                ResetSpellingDlg();
            }
        }

        /// <summary>
        /// Builds the window for the given mode. The native frame proxy is created and bound to
        /// this frame first, then the window, its handlers and panels. Panel auto-loading and
        /// window updates stay off while toolbox, toolbar and status bar load, and the launcher may
        /// be shown on top. Splash progress moves from 75 to 95, or to 100 when the launcher
        /// appears.
        /// </summary>
        public override void Create(HwordDefine.FrameModeFlag mode)
        {
            HwordAppProxy pApp = HwordApp.Instance.AppProxy;
            if (pApp != null)
            {
                FrameProxy = pApp.CreateNewFrame();
                FrameProxy.SetFrameSite(this);
            }
            HwordAppMain.UpdateSplashProgress(75d);
            FrameWindow = HwordApp.FrameManager.CreateFrame(OnClosed, false, true, true, true, null);

            HwordAppMain.UpdateSplashProgress(80d);
            // Auto-loading is switched off so the three panels load through the explicit
            // LoadCurrent calls below while the update lock is held, and is turned back on after
            // them.
            FrameWindow.ToolBoxPanel.IsAutoLoad = false;
            FrameWindow.ToolBarPanel.IsAutoLoad = false;
            FrameWindow.StatusBarPanel.IsAutoLoad = false;

            FrameWindow.Loaded += new FrameEventHandler(FrameWindow_Loaded);
            FrameWindow.Activated += new FrameEventHandler(OnActivated);
            FrameWindow.KeyDown += new System.Windows.Input.KeyEventHandler(OnKeyDown);
            FrameWindow.Drop += new System.Windows.DragEventHandler(OnDrop);
            FrameWindow.Closing += new System.ComponentModel.CancelEventHandler(OnClosing);
            FrameWindow.SearchTextChanged += new ItemEventHandler<string>(OnSearchTextChanged);
            FrameWindow.MenuTabClosed += new EventHandler<MenuTabClosingEventArgs>(FrameWindow_MenuTabClosed);
            FrameWindow.WindowMessageProc += new WindowMessageProcHandler(FrameWindow_WindowMessageProc);
            FrameWindow.FocusedOnEditingView += new System.Windows.RoutedEventHandler(FrameWindow_FocusedOnEditingView);
            FrameWindow.DocumentClosing += new System.Windows.RoutedEventHandler(FrameWindow_DocumentClosing);
            FrameWindow.UpdateMenuTabRequested += new EventHandler(FrameWindow_UpdateMenuTabRequested);
            FrameWindow.RequestTargetShortCutMode += new EventHandler<RequestTargetShortCutModeArgs>(FrameWindow_RequestTargetShortCutMode);
            FrameWindow.IsFullScreenChanged += new System.EventHandler(FrameWindow_IsFullScreenChanged);
            FrameWindow.LocationChanged += new System.EventHandler(FrameWindow_LocationChanged);
            // Only the OLE server view listens for in-place activation, which moves the view
            // element in and out of the in-place host.
            if (mode == HwordDefine.FrameModeFlag.OleServerView)
            {
                FrameWindow.ActiveOleInPlaceChanged += new ActiveOleInPlaceEventHandler(FrameWindow_ActiveOleInPlaceChanged);
            }
            FrameWindow.SizeChanged += new System.Windows.SizeChangedEventHandler(FremeWindow_SizeChanged);

            FrameWindow.OleClientAppIconPath = "hword.ico";

            // These handlers sit on the shared frame manager, which outlives this window;
            // OnClosing removes them along with the window's own handlers.
            HwordApp.FrameManager.UxXmlChanged += new EventHandler(FrameManager_UxXmlChanged);
            HwordApp.FrameManager.CultureChanged += new EventHandler(FrameManager_CultureChanged);
            HwordAppMain.UpdateSplashProgress(85d);

            SetCaptionTitle(null);
            FrameWindow.IsUpdateLock = true;
            bool isLauncherOpened = false;
            // The launcher is skipped for OleView, OleServerView, NormalNoRuncher, HwordCtrl and
            // FileOpen modes and when its don't-show-again setting is on for this app.
            if (mode != HwordDefine.FrameModeFlag.OleView
                && mode != HwordDefine.FrameModeFlag.OleServerView
                && mode != HwordDefine.FrameModeFlag.NormalNoRuncher
                && mode != HwordDefine.FrameModeFlag.HwordCtrl
                && mode != HwordDefine.FrameModeFlag.FileOpen
                && !HwordApp.RecentManager.GetLauncherDontShowAgain(HwordApp.PathManager.AppName)
                )
            {
                if (HwordApp.FrameManager.CurrentFrame.Launcher != null)
                {
                    HwordAppMain.UpdateSplashProgress(100d);
                    HwordApp.FrameManager.CurrentFrame.Launcher.Closed += new EventHandler(CurrentFrameLauncher_Closed);
                    HwordApp.FrameManager.CurrentFrame.Launcher.Show(null, true);
                }
                // Set even when the current frame has no launcher; the check after layout tests
                // the launcher again before using it.
                isLauncherOpened = true;
            }
            FrameWindow.ToolBoxPanel.LoadCurrent(FrameWindow.MenuBar.GetDefaultToolBoxId());
            FrameWindow.ToolBarPanel.LoadCurrent();
            FrameWindow.StatusBarPanel.LoadCurrent();
            HwordAppMain.UpdateSplashProgress(90d);
            FrameWindow.ToolBoxPanel.IsAutoLoad = true;
            FrameWindow.ToolBarPanel.IsAutoLoad = true;
            FrameWindow.StatusBarPanel.IsAutoLoad = true;
            FrameWindow.IsUpdateLock = false;

            // The native view host becomes the window content here; preview and OLE modes later
            // replace this property and set it back from GetNativeImpl.
            FrameWindow.View = FrameView.GetNativeImpl();
            HwordAppMain.UpdateSplashProgress(95d);
            // With the TFOffice option the dictionary workspace is found and disabled.
            if (HwordApp.Framework.IsOption("TFOffice"))
            {
                WorkspaceItem wksTFOffice = FrameWindow.WorkspaceManager.Find(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Dic, true) as WorkspaceItem;
                wksTFOffice.IsEnabled = false;
                wksTFOffice = null;
            }

            // workspacemanager의 좌우 선을 드래그하여 크기를 변경하고자 할 때 호출됩니다.
            FrameWindow.WorkspaceManager.EdgeDragStart += new System.Windows.Input.MouseEventHandler(workspaceManager_EdgeDragStart);
            FrameWindow.WorkspaceManager.EdgeDragEnd += new System.Windows.Input.MouseEventHandler(workspaceManager_EdgeDragEnd);

            SetCultureName(HwordApp.PathManager.CultureName);

            ProgressBarHwndHostWidget.CreateStatusProgressBar(FrameWindow);
            
            FrameWindow.View.UpdateLayout();
            // After layout the launcher refreshes, and when the engine reports an expired license
            // its body switches to the trial-expiration panel.
            if (isLauncherOpened && (HwordApp.FrameManager.CurrentFrame.Launcher != null))
            {
                HwordApp.FrameManager.CurrentFrame.Launcher.Update(HwordUpdaterFlag.Total);
                if (HwordApp.Instance.EngineProxy.IsLicenseExpired())
                {
                    FrameWindow.Launcher.SetBodyPanel(Hnc.Controls.Native.LauncherBodyType.TrialExpiration);
                }
            }
            
            // 강제 주의 : Drag Drop 이벤트는 반드시 윈도우 최초 생성시 부터 실질적으로 메시지 펌프가 준비되는 지점에 설정 해야 합니다.
            NativeMethods.DragAcceptFiles(FrameWindow.GetWindowHandle(true), true);
        }

        /// <summary>
        /// Native child views are disabled while a workspace edge is dragged;
        /// workspaceManager_EdgeDragEnd turns them back on.
        /// </summary>
        private void workspaceManager_EdgeDragStart(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FrameView.EnableNativeViews(false);
        }

        private void workspaceManager_EdgeDragEnd(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FrameView.EnableNativeViews(true);
        }

        /// <summary>
        /// Moving the window tells the engine and repositions smart tags, passing false where the
        /// size handler passes true.
        /// </summary>
        private void FrameWindow_LocationChanged(object sender, System.EventArgs e)
        {
            FrameProxy.OnLocationChanged();

            HwordSmartTagManager.Inst.UpdateSmartTagPos(this.GetWindowHandle(), false);
        }

        /// <summary>
        /// Last full-screen state seen, and the ruler visibility saved on entering full screen.
        /// </summary>
        bool bLastStateisFull;
        bool preVisibleHorzRuler;
        bool preVisibleVertRuler;
        /// <summary>
        /// Entering full screen saves both ruler states and hides the rulers; leaving restores the
        /// saved states. Comparing with the last state ignores repeated notifications for the same
        /// state, which would otherwise overwrite the saved values with the hidden ones. A
        /// high-priority full update runs in every case.
        /// </summary>
        private void FrameWindow_IsFullScreenChanged(object sender, System.EventArgs e)
        {
            bool curisFull = FrameWindow.IsFullScreen;
            if (bLastStateisFull != curisFull)
            {
                bLastStateisFull = curisFull;
                if (curisFull)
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
            Update(HwordUpdaterFlag.Total, FrameWindow.UpdatePriority.High);
        }

        /// <summary>
        /// Moves the frame's view element between the window content and the OLE in-place host. On
        /// activation the content is cleared before the same element is handed to the in-place host
        /// and made visible; on deactivation the host is emptied and its element comes back as
        /// content when the window has none.
        /// </summary>
        private void FrameWindow_ActiveOleInPlaceChanged(object sender, ItemEventArgs<bool> active)
        {
            if (active.EventData)
            {
                System.Windows.FrameworkElement frameElement = FrameWindow.View;
                FrameWindow.View = null;
                FrameWindow.SetOleInPlaceUIElement(active.EventData, frameElement);
                frameElement.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                System.Windows.FrameworkElement frameElement = FrameWindow.GetOleInPlaceUIElement();
                FrameWindow.SetOleInPlaceUIElement(active.EventData, null);
                if (FrameWindow.View == null && frameElement != null)
                {
                    FrameWindow.View = frameElement;
                }
            }
        }

        /// <summary>
        /// Launcher close handler. When no view exists yet and the launcher was hidden because a
        /// document is being opened (OpenDocument and WM_DROPFILES set IsOpeningDocument), the flag
        /// is cleared and nothing else happens. Otherwise a frame left without a document gets a
        /// blank new document in this frame.
        /// </summary>
        public void CurrentFrameLauncher_Closed(object sender, EventArgs e)
        {
            if (ActiveView == null
                && HwordApp.FrameManager != null
                && HwordApp.FrameManager.CurrentFrame != null
                && HwordApp.FrameManager.CurrentFrame.Launcher != null)
            {
                if (!HwordApp.FrameManager.CurrentFrame.Launcher.IsShow()
                && IsOpeningDocument)
                {
                    IsOpeningDocument = false;
                    return;
                }
            }
            if (Document == null)
            {
                OpenNewDocument(false);

            }
        }

        /// <summary>
        /// Resizing tells the engine and repositions smart tags for this window.
        /// </summary>
        public void FremeWindow_SizeChanged(object sender, System.EventArgs e)
        {
            FrameProxy.OnSizeChanged();

            HwordSmartTagManager.Inst.UpdateSmartTagPos(this.GetWindowHandle(), true);
        }

        /// <summary>
        /// Quick search handler. The work is queued on the window dispatcher at Send priority, so
        /// isDisposed is checked again when it runs. It searches the typed text in the active
        /// frame, which may be another frame than this one, with both option flags set to
        /// BOOL_FALSE.
        /// </summary>
        private void OnSearchTextChanged(object sender, ItemEventArgs<string> e)
        {
            FrameWindow.Dispatcher.BeginInvoke(new Action(delegate()
            {
                if (!this.isDisposed)
                {
                    HncAction action_set = CreateAction(HwordDefine.HwordActionID.ACTION_FIND_REPLACE_RESULT);
                    HncParameterSet param_action_set = new HncParameterSet(HwordDefine.HwordActionParam.PARAM_SIZE_FIND_REPLACE_SET);
                    param_action_set.SetString(HwordDefine.HwordActionParam.ES_FIND_STRING, e.EventData);
                    param_action_set.SetUInt(HwordDefine.HwordActionParam.EN_IGNORE_CASE, 8, (uint)HwordDefine.HwordActionParam.BOOL_FALSE);
                    param_action_set.SetUInt(HwordDefine.HwordActionParam.EN_WHOLE_WORD, 8, (uint)HwordDefine.HwordActionParam.BOOL_FALSE);
                    bool isAllFindItemVisited = HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.GetFindReplace(HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.Marker).IsAllFindItemVisited();
                    // When every match has been visited the user is told so, and the search still
                    // runs afterwards.
                    if (isAllFindItemVisited)
                    {
                        string caption = HwordApp.StringManager.GetString("IDS_Find", false);
                        string msg = HwordApp.StringManager.GetString("IDS_FIND_MSG_ALLVISITED", false);
                        HwordApp.Framework.InfoMessage(msg, caption);
                    }
                    else if (HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.GetFindReplace(HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.Marker).IsInLastFindItem())
                    {
                        string caption = HwordApp.StringManager.GetString("IDS_Find", false);
                        string msg = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_BEGIN", false);
                        // At the last match the user is asked whether to continue from the start;
                        // any result other than 6 abandons the search.
                        if (HwordApp.Framework.InfoMessage(msg, caption, 4) != 6)
                        {
                            return;
                        }
                    }
                    // After the search, a frame with no found item shows the end-of-search
                    // warning, and focus returns to the quick search box.
                    action_set.Execute(param_action_set);
                    if (!HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.GetFindReplace(HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.Marker).IsFindItem())
                    {
                        string caption = HwordApp.StringManager.GetString("IDS_Find", false);
                        string msg = HwordApp.StringManager.GetString("IDS_FNR_FINDEND", false);
                        HwordApp.Framework.WarningMessage(msg, caption);
                    }
                    param_action_set.Dispose();
                    action_set.Dispose();
                    FrameWindow.MoveFocusQuickSearchEdit();
                }
            }), System.Windows.Threading.DispatcherPriority.Send);
        }
        #endregion

        /// <summary>
        /// Embedded-control setup: only the mode and the native frame proxy are set here, and no
        /// window is created, unlike Create.
        /// </summary>
        public void HwordCtrlCreate()
        {
            FrameMode = HwordDefine.FrameModeFlag.HwordCtrl;
            HwordAppProxy pApp = HwordApp.Instance.AppProxy;
            if (pApp != null)
            {
                FrameProxy = pApp.CreateNewFrame();
                FrameProxy.SetFrameSite(this);
            }
        }

        /// <summary>
        /// Passes the theme matching the current UI layout to the marker: MS2016 selects the MS2016
        /// theme and any other layout name selects MSOffice. Does nothing without a marker.
        /// </summary>
        private void SetThemeInfo()
        {
            if (Marker == null) return;
            if (HwordApp.PathManager.UxXmlName == "MS2016")
            {
                Marker.SetFrameTheme((int)HwordDefine.HwordTheme.MS2016);
            }
            else
            {
                Marker.SetFrameTheme((int)HwordDefine.HwordTheme.MSOffice);
            }
        }
        /// <summary>
        /// Layout change: reapplies the theme and caption and refreshes the window, then zeroes
        /// oldToolbox so UpdateToolbox rebuilds the menu tabs instead of skipping an unchanged
        /// mask, and finally refreshes the workspaces.
        /// </summary>
        protected override void FrameManager_UxXmlChanged(object sender, EventArgs e)
        {
            if (FrameWindow == null)
            {
                return;
            }

            this.SetThemeInfo();

            SetCaptionTitle(Document);
            FrameWindow.Update(HwordUpdaterFlag.Total);
            oldToolbox = 0x0;
            UpdateToolbox();
            UpdateWorkspaces(HwordUpdaterFlag.Total);
        }

        private void FrameManager_CultureChanged(object sender, EventArgs e)
        {
            SetCultureName(HwordApp.PathManager.CultureName);
        }

        #region 기타

        /// <summary>
        /// Chooses which shortcuts apply to a key from the given source. Without a document only
        /// function shortcuts work, a null or unknown source disables them and the launcher gets
        /// function shortcuts. For the editing or preview host, preview allows the full list, a
        /// focused editing view maps the engine's mode to the matching frame mode, and anything
        /// else disables shortcuts.
        /// </summary>
        protected override ShortCutMode GetShortCutMode(object source)
        {
            if (Document == null)
            {
                return ShortCutMode.EnableInApp_OnlyFunction;
            }
            if (source == null)
            {
                return ShortCutMode.Disable;
            }

            if (source is LauncherImpl)
                return ShortCutMode.EnableInApp_OnlyFunction;
            if (source is HwordViewHost || source is HwordPreviewHost)
            {
                ShortCutMode enableMode = ShortCutMode.Disable;
                if (IsPreviewFrameMode())
                {
                    enableMode = ShortCutMode.EnableInApp_AllList;
                }
                else
                {
                    if (this.ActiveView is HwordAppView && (this.ActiveView as HwordAppView).IsFocuscedEdittingView)
                    {
                        enableMode = ShortCutMode.EnableInApp_OnlyFunction;
                        // An engine mode outside the four cases keeps EnableInApp_OnlyFunction.
                        switch (FrameProxy.GetShortCutMode())
                        {
                            case HwordShortCutMode.DISABLE_ALL:
                                enableMode = ShortCutMode.EnableInApp_OnlyFunction;
                                break;
                            case HwordShortCutMode.DISABLE_ALL_EXCEPT_OBJECT:
                                enableMode = ShortCutMode.EnableInApp_AllExcept_Object;
                                break;
                            case HwordShortCutMode.DISABLE_ALL_EXCEPT_TASKPANEL:
                                enableMode = ShortCutMode.EnableInApp_AllExcept_TaskPanel;
                                break;
                            case HwordShortCutMode.ENABLE_ALL:
                                enableMode = ShortCutMode.EnableInApp_All; 
                                break;
                        }
                    }
                }
                return enableMode;
            }
            return ShortCutMode.Disable;
        }
        #endregion
        /// <summary>
        /// Menu-tab refresh requested by the window; forcing bypasses the unchanged-mask check in
        /// UpdateToolbox.
        /// </summary>
        private void FrameWindow_UpdateMenuTabRequested(object sender, EventArgs e)
        {
            UpdateToolbox(true);
        }
        /// <summary>
        /// Closing from the menu bar leaves preview when in preview, otherwise closes the document
        /// if there is one; a high-priority full update follows in both cases.
        /// </summary>
        protected override void FrameWindow_DocumentClosing(object sender, System.Windows.RoutedEventArgs e)
        {
            if (FrameMode == HwordDefine.FrameModeFlag.Preview)
            {
                EndPreviewFrameMode();
            }
            else if (Document != null)
            {
                CloseDocument();
            }
            this.Update(HwordUpdaterFlag.Total, FrameWindow.UpdatePriority.High);
        }
        /// <summary>
        /// Runs the close actor matching a closed case tab: the header/footer tab runs Close and
        /// the preview tab ClosePreview. Only the first closing id is checked, and any other tab,
        /// or a frame without a document, does nothing.
        /// </summary>
        private void FrameWindow_MenuTabClosed(object sender, MenuTabClosingEventArgs e)
        {
            if (null == Document)
            {
                return;
            }

            string closeActor = "";
            string closingTabId = e.ClosingMenuTabIds[0];
            switch (closingTabId)
            {
                case "IDC_HeaderFooter":
                    closeActor = "Close";
                    break;

                case "IDC_Preview":
                    closeActor = "ClosePreview";
                    break;

                default:
                    return;
            }
            HwordApp.ControlEngine.ActorManager.Run(closeActor, null);
        }
        /// <summary>
        /// Routes native messages that reach the window. The file-open message from another
        /// instance is handled alone; every other message goes through the switch and then through
        /// the WM_PARENTNOTIFY and WM_USER + 1 checks after it.
        /// </summary>
        public override void FrameWindow_WindowMessageProc(object sender, WindowMessageEventArgs e)
        {
            if (e.Msg == (uint)HwordAppMain.UM_FILE_OPEN)
            {
                // IParam carries a 64-bit value for the other instance's request; a zero pointer
                // is passed on as 0.
                HwordApp.Instance.AppMain.OpenFromOtherInstance(e.IParam == IntPtr.Zero ? 0 : ((System.IntPtr)e.IParam).ToInt64());
            }
            else
            {
                switch (e.Msg)
                {
                    // Frame-specific message values: one closes the document, one forwards WParam
                    // to the ruler manager, one closes every document through the frame manager.
                    case 0x405:
                        CloseDocument();
                        break;
                    case 0x465:
                        FrameView.OnCoreEventAtRullerManager((int)e.WParam);
                        break;
                    case 0x406:
                        HwordBaseFrameManager<HwordEditorFrame>.Instance.CloseAllDocument();
                        break;
                    // IsOpeningDocument is set before the launcher closes, so
                    // CurrentFrameLauncher_Closed doesn't open a blank document while the dropped
                    // files load.
                    case 0x233: // WM_DROPFILES
                        IsOpeningDocument = true;
                        if (FrameWindow.Launcher != null)
                            FrameWindow.Launcher.Close();
                        FrameWindow.Activate();
                        FrameProxy.OnDropFiles(e.WParam);
                        break;
                    case 0x20A: // WM_MOUSEWHEEL
                        {
                            // The review workspace is looked up once and cached; the wheel goes to
                            // it only while it is visible, and it may mark the message handled.
                            if (wsReview == null)
                            {
                                wsReview = FindWorkspace(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Review);
                            }
                            if (wsReview == null)
                            {
                                break;
                            }
                            if (wsReview.Visibility != AttrType.Visibility.Visible)
                            {
                                break;
                            }
                            HwordTrackChangeWS trackWS = wsReview as HwordTrackChangeWS;
                            if (trackWS != null)
                            {
                                trackWS.OnMouseWheel(e.Msg, e.WParam, e.IParam, ref e.Handled);
                            }
                        }
                        break;
                    case 0x210: // WM_PARENTNOTIFY
                        if ((int)e.WParam == 0x201) // WM_LBUTTONDOWN
                        {
                            if (IsPreviewFrameMode())
                            {
                                SetFocusPreviewView();
                            }
                            else if (FrameMode == HwordDefine.FrameModeFlag.Normal)
                            {
                                SetFocusMainView();
                            }

                        }
                        else if ((int)e.WParam == 0x202) // WM_LBUTTONUP
                        {
                            // The cursor position is split from IParam: the low 16 bits give x and
                            // the next 16 bits give y, each cast to short so negative coordinates
                            // survive. For example IParam 0x00C80064 gives x = 100 and y = 200,
                            // and a low word of 0xFFFF gives x = -1.
                            float xPos = (short)((long)e.IParam & 0xFFFF);
                            float yPos = (short)(((long)e.IParam >> 16) & 0xFFFF);
                            this.MouseClickHandler((int)e.WParam, xPos, yPos);
                        }
                        break;
                    case 0x007B: // WM_CONTEXTMENU
                        {
                            // Only a context menu over the status bar is handled here, with a
                            // preview-specific menu in preview mode.
                            bool isStatusBar = false;
                            if (FrameWindow != null)
                            {
                                isStatusBar = FrameWindow.StatusBarPanel.GetNativeImpl().IsMouseOver;
                            }

                            //프레임이 Disabled 일 때 상태바가 가려지므로 팝업 메뉴의 문제를 보완하기 위해
                            //마우스 위치가 상태바이면 팝업 메뉴를 띄우도록 수정함.
                            if (isStatusBar)
                            {
                                if (IsPreviewFrameMode())
                                {
                                    HwordApp.Framework.PopupMenu((int)HwordDefine.HwordActionID.FE_POPUPSTATUSBARMENUITEM_PREVIEW);
                                }
                                else
                                {
                                    HwordApp.Framework.PopupMenu((int)HwordDefine.HwordActionID.FE_POPUPSTATUSBARMENUITEM);
                                }
                            }
                            break;
                        }
                    case 0x0111: // WM_COMMAND
                        {
                            // The shift pair keeps the low 16 bits of WParam, sign-extended. For
                            // example WParam 0x00015E00 gives 0x5E00, which closes the active OLE
                            // object and, in OLE view frame mode, ends in-place editing.
                            int wHighParam = e.WParam.ToInt32() << 16 >> 16;

                            if (wHighParam == 0x5e00)
                            {
                                if (FrameProxy != null)
                                {

                                    FrameProxy.CloseActiveOleObject();
                                    if (FrameProxy.IsOleviewFrameMode())
                                    {
                                        FrameProxy.EndOleInplaceMode();
                                    }
                                }
                            }
                        }
                        break;
                    case 0x07cb:
                        //메모리가 부족하여 그림 그리기 실패시 발생되는 메시지 창
                        string caption = HwordApp.StringManager.AppName;
                        string msg = HwordApp.StringManager.GetString("IDS_ERROR_DRAW_SHAPE_NO_MEMORY", false);
                        HwordApp.Framework.ShowMessageBox(msg, caption, (int)MessageBoxButtons.OK | (int)MessageBoxIcon.Exclamation);
                        break;
                }
                // After the switch, a left-button WM_PARENTNOTIFY also moves focus: to the preview
                // view in preview mode, otherwise to the main view unless OLE in-place editing is
                // active.
                if (e.Msg == (int)Hnc.Controls.Native.NativeMethods.WM_PARENTNOTIFY)
                {
                    if ((int)e.WParam == (int)Hnc.Controls.Native.NativeMethods.WM_LBUTTONDOWN)
                    {
                        if (IsPreviewFrameMode())
                        {
                            SetFocusPreviewView();
                        }
                        else if (!IsOleInplaceMode())
                        {
                            SetFocusMainView();
                        }
                    }
                }
                else if (e.Msg == (int)Hnc.Controls.Native.NativeMethods.WM_USER + 1)
                {
                    // For WM_USER + 1, WParam names a command: four values open a particular
                    // workspace or dialog, and any other value runs as an action id through
                    // ExecuteAction.
                    if (FrameWindow != null && (int)e.WParam == 0xD507)
                    {
                        (FrameWindow.WorkspaceManager.Find(HwordDefine.WorkSpaceID.IDC_WORKSPACE_ObjectPropertyDlg, true) as WorkspaceItem).VisibilityStatus = AttrType.Visibility.Visible;
                    }
                    else if (FrameWindow != null && (int)e.WParam == 0xD5C4)
                    {
                        HwordApp.ActorManager.Run("HorizontalLineDlg", null);
                    }
                    else if (FrameWindow != null && (int)e.WParam == 0xD133) // 양식 보안설정
                    {
                        HwordApp.ControlEngine.ActorManager.Run("DocSecurityDlg", null);
                    }
                    else if (FrameWindow != null && (int)e.WParam == 0x706c)
                    {
                        HwordApp.ControlEngine.ActorManager.Run("FramePropertiesDlg", null);
                    }
                    else
                    {
                        ExecuteAction((int)e.WParam);
                    }
                }
            }
        }

        /// <summary>
        /// The window reports focus landing on the editing area, and the engine's main view is
        /// focused to match, or the preview view in preview mode.
        /// </summary>
        private void FrameWindow_FocusedOnEditingView(object sender, System.Windows.RoutedEventArgs e)
        {
            SetFocusMainView();
        }
        protected override void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing in preview or OLE in-place mode only leaves that mode and keeps the window
            // open. A close the document refuses, such as a cancelled save prompt, also keeps it
            // open.
            if (IsPreviewFrameMode())
            {
                EndPreviewFrameMode();
                e.Cancel = true;
                return;
            }
            else if (IsOleInplaceMode())
            {
                EndOleInplaceMode();
                e.Cancel = true;
                return;
            }
            else if (Document != null && !FrameView.CloseDocument(false, null))
            {
                e.Cancel = true;
                return;
            }

            // From here the close goes ahead: state is saved, the update timer stops, and every
            // handler added in Create is removed, including those on the shared frame manager,
            // whose subscriptions would otherwise keep this frame reachable. The preview view is
            // then disposed and all workspaces are closed.
            SaveState();

            updaterTimer.Stop();
            FrameWindow.Loaded -= new FrameEventHandler(FrameWindow_Loaded);
            FrameWindow.Activated -= new FrameEventHandler(OnActivated);
            FrameWindow.KeyDown -= new System.Windows.Input.KeyEventHandler(OnKeyDown);
            FrameWindow.Drop -= new System.Windows.DragEventHandler(OnDrop);
            FrameWindow.Closing -= new System.ComponentModel.CancelEventHandler(OnClosing);
            FrameWindow.SearchTextChanged -= new ItemEventHandler<string>(OnSearchTextChanged);
            FrameWindow.MenuTabClosed -= new EventHandler<MenuTabClosingEventArgs>(this.FrameWindow_MenuTabClosed);
            FrameWindow.WindowMessageProc -= new WindowMessageProcHandler(FrameWindow_WindowMessageProc);
            FrameWindow.FocusedOnEditingView -= new System.Windows.RoutedEventHandler(FrameWindow_FocusedOnEditingView);
            FrameWindow.DocumentClosing -= new System.Windows.RoutedEventHandler(FrameWindow_DocumentClosing);
            FrameWindow.UpdateMenuTabRequested -= new EventHandler(FrameWindow_UpdateMenuTabRequested);
            FrameWindow.RequestTargetShortCutMode -= new EventHandler<RequestTargetShortCutModeArgs>(FrameWindow_RequestTargetShortCutMode);
            FrameWindow.IsFullScreenChanged -= new System.EventHandler(FrameWindow_IsFullScreenChanged);
            FrameWindow.ActiveOleInPlaceChanged -= new ActiveOleInPlaceEventHandler(FrameWindow_ActiveOleInPlaceChanged);
            FrameWindow.LocationChanged -= new System.EventHandler(FrameWindow_LocationChanged);
            
            HwordApp.FrameManager.UxXmlChanged -= new EventHandler(FrameManager_UxXmlChanged);
            HwordApp.FrameManager.CultureChanged -= new EventHandler(FrameManager_CultureChanged);
            FrameWindow.WorkspaceManager.EdgeDragStart -= new System.Windows.Input.MouseEventHandler(workspaceManager_EdgeDragStart);
            FrameWindow.WorkspaceManager.EdgeDragEnd -= new System.Windows.Input.MouseEventHandler(workspaceManager_EdgeDragEnd);

            FrameWindow.SizeChanged -= new System.Windows.SizeChangedEventHandler(FremeWindow_SizeChanged);
            if (this.previewView != null)
            {
                this.previewView.Dispose();
                this.previewView = null;
            }

            FrameWindow.WorkspaceManager.CloseAllWorkspaces();
        }
        #region Open

        /// <summary><para>지정된 파일이 JPEG, BMP, GIF, PNG 이미지 파일 확장자인지 반환합니다.</para></summary>
        /// <param name="extension">확장자를 담고 있는 문자열 ex) .jpg, .bmp, .gif, .png</param>
        private bool IsFileImageType(string extension)
        {
            // Lower-casing makes the match case-insensitive, so ".JPG" and ".Png" count; an empty
            // extension, as FileInfo gives for a name without a dot, returns false.
            string lowerExt = extension.ToLower();
            switch (lowerExt)
            {
                case ".jpg":
                case ".jpeg":
                case ".bmp":
                case ".gif":
                case ".png":
                case ".jpe":
                case ".jfif":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Inserts the image at path as an inline picture sized to its pixel dimensions and fitted
        /// to its frame. Returns false without a marker or when the image can't be decoded, and
        /// true once the insert action has run.
        /// </summary>
        private bool InsertPicture(string path)
        {
            if (Marker == null) return false;
            // Image.FromFile throws rather than returning null. A damaged or unsupported image
            // throws OutOfMemoryException, and the picture is not inserted.
            System.Drawing.Image image;
            try { image = System.Drawing.Image.FromFile(path); }
            catch (OutOfMemoryException) { return false; }
            if (image == null) return false;
            // Only the pixel size is needed, so the image is disposed at once; this releases the
            // file, which Image.FromFile keeps open for the image's lifetime.
            int width = image.Width;
            int height = image.Height;
            image.Dispose();
            HncParameterSet param = new HncParameterSet(HwordDefine.HwordActionParam.PARAM_SIZE_INSERT_IMAGE);
            param.SetString(HwordDefine.HwordActionParam.PS_PICTURE_FILE_PATH, path);
            param.SetFloat(HwordDefine.HwordActionParam.PN_PICTURE_WIDTH, 10, (float)width);
            param.SetFloat(HwordDefine.HwordActionParam.PN_PICTURE_HEIGHT, 10, (float)height);
            param.SetUInt(HwordDefine.HwordActionParam.EN_WRAP_TYPE, 9, (uint)HwordDefine.HwordActionParam.WRAP_INLINE);
            param.SetUInt(HwordDefine.HwordActionParam.EN_CLIP_IMAGE_FILL_TYPE, 9, (uint)HwordDefine.HwordActionParam.CLIP_IMAGE_FILL_FIT);
            HncAction action = CreateAction(HwordDefine.HwordActionID.ACTION_INSERT_FILE_PICTURE);
            action.Execute(param);
            param.Dispose(); param = null;
            action.Dispose();
            return true;
        }

        /// <summary>
        /// Opens a path chosen by the user. A picture extension inserts the picture into the
        /// current document instead of opening it, a path too long for the file system shows an
        /// error, and anything else opens with the engine's default open mode.
        /// </summary>
        public override bool OpenFile(string filePath)
        {
            try
            {
                FileInfo fi = new FileInfo(filePath);

                //파일 확장자가 한글이 아닌 이미지 파일인지 체크
                if (IsFileImageType(fi.Extension))
                    return InsertPicture(filePath);
            }
            catch (PathTooLongException pe)
            {
                HwordApp.Framework.ErrorMessageUsingKey("IDS_ERR_FILENAME_MAX_NUM", pe.Message);
                return false;
            }

            // openType stays 0 unless GetProperty writes it, and is cast to OpenType as it stands.
            int openType = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)HwordDefine.HwordEnginePropertyID.EPI_DefaultOpenMode, ref openType);

            return OpenDocument(filePath, (HwordDefine.OpenType)openType, HwordDefine.OpenAttr.DOCUMENT_OPEN);
        }

        /// <summary>
        /// Key handling for the window. Keys the IME has consumed are recovered from the IME's
        /// virtual key and treated as shortcuts only when no Ctrl, Alt or Shift is held. Other keys
        /// are offered to the view's Win32 control first, then to the shortcut table for the
        /// current shortcut mode, then to the Win32 control again.
        /// </summary>
        protected override void OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            ShortCutMode target = ShortCutMode.EnableInApp_OnlyFunction;
            if (FrameWindow != null)
            {
                //182992:: IME를 입력중에 호출되는 문제(조판부호 갱신/CursorChanged이벤트핸들러에서 폰트 갱신/메인콤보 포커스 이동 등에 호출됨)를 해결하기 위해
                //한글, 한자가 호출되는 경우에 한해 아래의 처리를 수행하고 그렇지 않은 경우는 패스합니다.
                if (e.Key == Key.ImeProcessed)
                {
                    if (this.IsPreviewFrameMode())
                    {
                        e.Handled = true;
                        return;
                    }
                    if (FrameView.ActiveView == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    // KeyStates.Down has the value 1, so each term is 1 when that key is down and
                    // res counts the held modifier keys: Ctrl and Shift held give 2, and only 0
                    // takes the IME path below. With any modifier held the key continues to the
                    // normal path.
                    int res =
                        (Convert.ToInt32(Keyboard.GetKeyStates(Key.LeftCtrl)) & (int)KeyStates.Down)
                      + (Convert.ToInt32(Keyboard.GetKeyStates(Key.RightCtrl)) & (int)KeyStates.Down)
                      + (Convert.ToInt32(Keyboard.GetKeyStates(Key.LeftAlt)) & (int)KeyStates.Down)
                      + (Convert.ToInt32(Keyboard.GetKeyStates(Key.RightAlt)) & (int)KeyStates.Down)
                      + (Convert.ToInt32(Keyboard.GetKeyStates(Key.LeftShift)) & (int)KeyStates.Down)
                      + (Convert.ToInt32(Keyboard.GetKeyStates(Key.RightShift)) & (int)KeyStates.Down);
                    if (res == 0)
                    {
                        // ImmGetVirtualKey reports the key the IME swallowed. Return, navigation
                        // and editing keys, Tab, Escape and HanjaMode are left for the editor and
                        // not treated as shortcuts.
                        Key realKey = KeyInterop.KeyFromVirtualKey((int)NativeMethods.ImmGetVirtualKey(this.FrameView.ActiveView.ViewHost.Handle));
                        if (Key.Return == realKey)
                            return;


                        switch (realKey)
                        {
                            case Key.Prior: // 0x21 (33) Keys.PageUp
                            case Key.Next: // 0x22 (34) Keys.PageDown
                            case Key.End: // 0x23 (35) Keys.End
                            case Key.Home: // 0x24 (36) Keys.Home
                            case Key.Left: // 0x25 (37) Keys.Left
                            case Key.Up: // 0x26 (38) Keys.Up
                            case Key.Right: // 0x27 (39) Keys.Right
                            case Key.Down: // 0x28 (40) Keys.Down
                            case Key.Back: // 0x08 (8) Keys.Back
                            case Key.Tab:
                            case Key.Return:
                            case Key.HanjaMode:
                            case Key.Escape:
                            case Key.Insert:
                            case Key.Delete:
                                {
                                    return;
                                }
                        }
                        target = GetShortCutMode(e.Source);

                        // F5 is not handled as a shortcut while the engine allows everything
                        // except objects or the task panel.
                        if ((target == ShortCutMode.EnableInApp_AllExcept_TaskPanel
                            || target == ShortCutMode.EnableInApp_AllExcept_Object)
                            && realKey == Key.F5)
                        {
                            return;
                        }

                        // A new KeyEventArgs carries the recovered key to ProcessShortCut, with
                        // timestamp 0 and the active view's presentation source. The last argument
                        // is false only for the full shortcut list used in preview.
                        System.Windows.Input.KeyEventArgs imeEvent = null;
                        imeEvent = new System.Windows.Input.KeyEventArgs(
                            Keyboard.PrimaryDevice,
                            System.Windows.PresentationSource.FromVisual((System.Windows.Media.Visual)FrameView.ActiveView),
                            0,
                            realKey);

                        // 입력받은 단축키가 반환하는 값이 있습니다.
                        e.Handled = FrameWindow.ProcessShortCut(imeEvent, target, (target != ShortCutMode.EnableInApp_AllList)) != null;
                        return;
                    }
                    // 한글,한자를 제외한 단축키는 KeyDown 에서 처리합니다.
                }

                //Win32 컨트롤에서 단축키를 처리하고 있는 곳 (Quick find, find&replace, 조판 부호 보기등 )
                if (FrameView != null && FrameView.ActiveView != null && NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), (uint)0x466, (IntPtr)KeyInterop.VirtualKeyFromKey(e.Key), (IntPtr)0) != IntPtr.Zero)
                {
                    // A non-zero reply to message 0x466 with lParam 0 means the view's Win32
                    // control took the key before shortcut processing; the second send, after
                    // ProcessShortCut, uses lParam 1.
                    e.Handled = true;
                    return;
                }

                // A disabled mode lets the key pass through unhandled.
                target = GetShortCutMode(e.Source);
                if (target == ShortCutMode.Disable)
                    return;
                else
                {
                    e.Handled = FrameWindow.ProcessShortCut(e, target, (target != ShortCutMode.EnableInApp_AllList)) != null;
                    //Win32 컨트롤에서 단축키를 처리하고 있는 곳 (Quick find, find&replace, 조판 부호 보기등 )
                    if (FrameView != null && FrameView.ActiveView != null && NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), (uint)0x466, (IntPtr)KeyInterop.VirtualKeyFromKey(e.Key), (IntPtr)1) != IntPtr.Zero)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
        #endregion


        #region 각종 갱신

        /// <summary>
        /// Maps engine events to update flags for Update. Most map one to one; zoom also tells the
        /// engine the size changed, task zoom updates only the review workspace, chart insertion
        /// counts as a shape change and translation results update at high priority. Theme and
        /// style changes mark style presets for refresh, theme changes first clearing the active
        /// frame's cached UI images. Any unlisted event requests a full update.
        /// </summary>
        public override void OnCoreEvent(int coreEvent)
        {
            switch ((HwordDefine.HwordCoreDef.Event)coreEvent)
            {
                case HwordDefine.HwordCoreDef.Event.EVENT_DOCUMENT_MOVED_BY:
                case HwordDefine.HwordCoreDef.Event.EVENT_DOCUMENT_MOVED_TO:
                    Update(HwordUpdaterFlag.Position);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_ZOOM_CHANGED:
                    Update(HwordUpdaterFlag.Zoom);
                    if (FrameProxy != null)
                    {
                        FrameProxy.OnSizeChanged();
                    }
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_TASK_ZOOM_CHANGED:
                    UpdateTrackChangeWSZoomState();
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_LAYOUT_ENDED:
                    Update(HwordUpdaterFlag.LayoutEnded);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_LAYOUTING:
                    Update(HwordUpdaterFlag.Layouting);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_WORD_COUNT_UPDATED:
                    Update(HwordUpdaterFlag.WordCountUpdated);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_DRAWING_TABLE_MODE_CHANGED:
                    Update(HwordUpdaterFlag.DrwingTableChanged);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_MODIFIED_DOCUMENT_PROPERTIES:
                    Update(HwordUpdaterFlag.DocPropertiesModified);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_MODIFIED_BACKGROUND_FILL:
                    Update(HwordUpdaterFlag.BackgroundFillModified);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_POSITION_SELECTED:
                    Update(HwordUpdaterFlag.PositionSelected);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_SHAPE_SELECTED:
                    Update(HwordUpdaterFlag.ShapeSelected);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_SHAPE_CHANGED:
                    Update(HwordUpdaterFlag.ShapeChanged);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_TRANSLATE_HANDLE:
                    {
                        Update(HwordUpdaterFlag.TranslateResult, FrameWindow.UpdatePriority.High);
                    }
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_DOCUMENT_MODIFIED:
                    Update(HwordUpdaterFlag.DocumentModified);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_DRAWING_CACHED:
                    Update(HwordUpdaterFlag.DrawingCached);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_CHART_SELECTED_ITEM:
                    Update(HwordUpdaterFlag.ChartModified);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_THEME_CHANGED:
                    if (FrameProxy != null)
                    {
                        HwordUIImageManager _curFrameUIImageManager = HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.UIImageManager;
                        if (_curFrameUIImageManager != null)
                        {
                            _curFrameUIImageManager.Clean();
                        }
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    }
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_CHART_INSERTED:
                    Update(HwordUpdaterFlag.ShapeChanged);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_DOCUMENT_PROTECTION_CHANGED:
                    Update(HwordUpdaterFlag.DocumentProtChanged);
                    break;
                case HwordDefine.HwordCoreDef.Event.EVENT_STYLE_MODIFIED:
                    if (FrameProxy != null)
                    {
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                        FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    }
                    break;
                default:
                    Update(HwordDefine.HwordUpdaterFlag.Total);
                    break;
            }
        }

        /// <summary>
        /// Entry point for refresh requests, ignored while FrameEventLock is set or when another
        /// frame is active. DocPropertiesModified, BackgroundFillModified, ShapeChanged and
        /// ChartModified refresh their handlers at once and then still queue their flag. Everything
        /// else not handled immediately only marks an update pending for updaterTimer_Tick.
        /// </summary>
        public override void Update(int flag, FrameWindow.UpdatePriority updatePriority = FrameWindow.UpdatePriority.Low)
        {
            if (FrameEventLock)
            {
                return;
            }
            if (HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame != this)
            {
                return;
            }

            // Flag 4 refreshes all six status handlers, the window at high priority and the
            // toolbox right away, then clears isDoingUpdate so the timer skips its flush; bits
            // already in updateFlag wait until the next queued update. TranslateResult below ends
            // the same way.
            if (flag == 4 && FrameWindow != null && Marker != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTextEffectCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetParaShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTableShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();

                FrameWindow.UpdateUsingPriority(HwordDefine.HwordUpdaterFlag.Total, FrameWindow.UpdatePriority.High);
                UpdateToolbox();
                isDoingUpdate = false;
                lastUpdateTime = DateTime.Now;
                return;
            }
            else if (flag == HwordDefine.HwordUpdaterFlag.DocPropertiesModified && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().OnUpdate(HwordDefine.HwordCategory.CATEGORY_DOCPROPERY_PAGE);
            }
            else if (flag == HwordDefine.HwordUpdaterFlag.BackgroundFillModified && FrameWindow != null)
            {
                Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().OnUpdate(HwordDefine.HwordCategory.CATEGORY_DOCPROPERY_BACKGROUND);
            }
            else if (flag == HwordDefine.HwordUpdaterFlag.ShapeChanged && FrameWindow != null) // 도형
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }
            else if (flag == HwordDefine.HwordUpdaterFlag.ChartModified && FrameWindow != null) // 도형
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }
            else if (flag == HwordDefine.HwordUpdaterFlag.TranslateResult && FrameWindow != null)
            {
                FrameWindow.UpdateUsingPriority(HwordDefine.HwordUpdaterFlag.TranslateResult, FrameWindow.UpdatePriority.High);
                isDoingUpdate = false;   // FrameWindow.UpdateUsingPriority() 가 Synchronous한 함수가 아니므로 주의해야 한다.
                lastUpdateTime = DateTime.Now;
                return;
            }

            // Layouting and Zoom arrive in bursts and don't move lastUpdateTime, so they never
            // postpone the flush; any other flag restarts the quiet interval the timer waits for.
            // Flags accumulate by OR until the flush, so Position followed by Zoom is flushed once
            // with both bits.
            isDoingUpdate = true;
            if ((flag & HwordDefine.HwordUpdaterFlag.Layouting) == 0
                && (flag & HwordDefine.HwordUpdaterFlag.Zoom) == 0)
            {
                lastUpdateTime = DateTime.Now;
            }

            updateFlag |= flag;
        }

        /// <summary>
        /// Flushes pending updates on each 100 ms tick. It runs only when an update is pending,
        /// frame events aren't locked, this frame is active and at least 1,000,000 ticks have
        /// passed since lastUpdateTime. A tick is 100 ns, so that is 100 ms: an Update at t = 0 is
        /// flushed from t = 100 ms, and another non-layout Update at t = 50 ms moves that to t =
        /// 150 ms or later.
        /// </summary>
        protected override void updaterTimer_Tick(object sender, EventArgs e)
        {
            if (!isDoingUpdate)
            {
                return;
            }

            if (FrameEventLock)
            {
                return;
            }

            if (DateTime.Now.Ticks - lastUpdateTime.Ticks < 1000L * 1000L * 1L)
            {
                return;
            }
            if (HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame != this)
            {
                return;
            }

            // Status handlers refresh for a Total update and for sets without Position,
            // LayoutEnded, Layouting or WordCountUpdated; PositionSelected turns the refresh back
            // on. For example Position alone skips the handlers, while Position with
            // PositionSelected refreshes them. A pending Zoom bit also requests cached images.
            bool disableUpdateStatusManager = true;
            if (updateFlag != HwordDefine.HwordUpdaterFlag.Total)
            {
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.Position) == HwordDefine.HwordUpdaterFlag.Position)
                {
                    disableUpdateStatusManager = false;
                }
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.LayoutEnded) == HwordDefine.HwordUpdaterFlag.LayoutEnded)
                {
                    disableUpdateStatusManager = false;
                }
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.Layouting) == HwordDefine.HwordUpdaterFlag.Layouting)
                {
                    disableUpdateStatusManager = false;
                }
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.WordCountUpdated) == HwordDefine.HwordUpdaterFlag.WordCountUpdated)
                {
                    disableUpdateStatusManager = false;
                }
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.Zoom) == HwordDefine.HwordUpdaterFlag.Zoom)
                {
                    RequestCacheImage();
                }
                if ((updateFlag & HwordDefine.HwordUpdaterFlag.PositionSelected) == HwordDefine.HwordUpdaterFlag.PositionSelected)
                {
                    disableUpdateStatusManager = true;
                }
            }

            if (disableUpdateStatusManager && Marker != null)
            {
                Marker.GetStatusManagerProxy().GetDrawShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTextEffectCharShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetParaShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetTableShapeHandlerProxy().OnUpdate();
                Marker.GetStatusManagerProxy().GetFlagHandlerProxy().OnUpdate();
            }

            // isDoingUpdate is cleared before the window refresh, so an Update call made during
            // the refresh marks a new cycle pending.
            FrameProxy.OnIdle();
            isDoingUpdate = false;

            if (FrameWindow != null)
            {
                // An empty flag set means a full refresh. The accumulated flags then go to the
                // frame view, window, toolbox, workspaces and status bar, and updateFlag is reset
                // for the next cycle.
                if (updateFlag == 0)
                {
                    updateFlag = HwordDefine.HwordUpdaterFlag.Total;
                }
                if (FrameView != null)
                {
                    FrameView.Update(updateFlag);
                }

                FrameWindow.Update(updateFlag);
                UpdateToolbox();
                UpdateWorkspaces(updateFlag);
                UpdateStatusbar(updateFlag);
                FrameProxy.SDSInit();
                updateFlag = 0;
            }
        }

        /// <summary>
        /// True when the mask has the header/footer or preview bit, the two tabs UpdateToolbox
        /// handles as case tabs.
        /// </summary>
        private bool ContainsCaseTab(int menuTabIds)
        {
            if ((menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_HeaderFooter) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_Preview) != 0)
            {
                return true;
            }
            return false;
        }

        private bool IsCaseTab(HwordDefine.ToolboxTabID tabId)
        {
            if (tabId == HwordDefine.ToolboxTabID.IDC_HeaderFooter
                || tabId == HwordDefine.ToolboxTabID.IDC_Preview)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the mask has any of the DrawText, Picture, GeometricShape, Chart, Table,
        /// Equation or OLE bits.
        /// </summary>
        private bool ContainsObjectTab(int menuTabIds)
        {
            if ((menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_DrawText) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_Picture) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_GeometricShape) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_Chart) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_Table) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_Equation) != 0
                || (menuTabIds & (int)HwordDefine.ToolboxTabID.IDC_OLE) != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only when every bit of menuTabId is set in menuTabIds; for a single-bit id this is
        /// a plain bit test, and an id of 0 always counts as contained.
        /// </summary>
        private static bool ContainsMenuTabId(int menuTabIds, int menuTabId)
        {
            return (menuTabIds & menuTabId) == menuTabId;
        }
        /// <summary>
        /// Computes the menu tab mask for the current state, shows those tabs and chooses which one
        /// to select. Preview shows only the preview tab; otherwise the engine fills the mask and
        /// whether an object tab should be selected, and a read-only document without the
        /// header/footer tab falls back to the full mask with no object selection.
        /// </summary>
        protected override void UpdateToolbox(bool isForced = false)
        {
            if (null == FrameWindow)
            {
                return;
            }

            int toolbox = (int)normalAllTabs;
            bool showObjectTab = false;

            if (HwordApp.ControlEngine.PathManager.UxXmlName == "MS2016")
            {
                toolbox = (int)msoAllTabs;
            }

            List<string> menuTabList = new List<string>();

            if (FrameMode == HwordDefine.FrameModeFlag.Preview)
            {
                toolbox = (int)HwordDefine.ToolboxTabID.IDC_Preview;
            }
            else
            {
                FrameProxy.UpdateToolBox(ref toolbox, ref showObjectTab);

                bool bReadOnlyDoc = false;
                HwordDocProxy pDoc = Document;

                if (pDoc != null)
                {
                    if (pDoc.GetReadOnlyMode())
                    {
                        bReadOnlyDoc = true;
                    }
                }

                bool bShowCaseTab = false;
                if ((toolbox & (int)HwordDefine.ToolboxTabID.IDC_HeaderFooter) != 0)
                {
                    bShowCaseTab = true;
                }

                if (bReadOnlyDoc && !bShowCaseTab)
                {
                    toolbox = (int)normalAllTabs;
                    if (HwordApp.ControlEngine.PathManager.UxXmlName == "MS2016")
                    {
                        toolbox = (int)msoAllTabs;
                    }

                    showObjectTab = false;
                }
            }

            // An unchanged mask without an object selection skips the rebuild unless forced. The
            // early return also clears NoneMoveActiveTab, so a request to keep the active tab
            // lasts at most until the next pass.
            if (!isForced && toolbox == oldToolbox && showObjectTab == false)
            {
                this.NoneMoveActiveTab = false;
                return;
            }

            // Each set bit below the value of IDC_Shape adds that tab's enum name, in bit order;
            // for example a mask with two such bits yields their two names.
            for (int i = 1; i != (int)HwordDefine.ToolboxTabID.IDC_Shape; i <<= 1)
            {
                if ((toolbox & i) != 0)
                {
                    menuTabList.Add(((HwordDefine.ToolboxTabID)i).ToString());
                }
            }
            // The Shape main menu item is enabled only when the DrawText bit is set, and the Shape
            // tab is listed when no object tab is present and the mask isn't the preview-only one.
            FrameWindow.EnableMainMenuItem(HwordDefine.ToolboxTabID.IDC_Shape.ToString(), ContainsMenuTabId(toolbox, (int)HwordDefine.ToolboxTabID.IDC_DrawText));
            if (!ContainsObjectTab(toolbox) && toolbox != (int)HwordDefine.ToolboxTabID.IDC_Preview)
            {
                menuTabList.Add(HwordDefine.ToolboxTabID.IDC_Shape.ToString());
            }

            // Entering the preview-only mask saves the current selection before ShowMenuTabs
            // replaces the tabs, so it can be restored when preview ends.
            if (toolbox == (int)HwordDefine.ToolboxTabID.IDC_Preview)
            {
                OldSelectedMenuTabId = FrameWindow.SelectedMenuTabId;
                OldLastMenuTabId = FrameWindow.LastMenuTabId;
            }
            FrameWindow.ShowMenuTabs(menuTabList.ToArray(), true);

            // block
            #region Hide Block Cases
            if (ContainsCaseTab(toolbox))
            {
                // The first case tab found in the new mask is selected if the old mask lacked it,
                // unless NoneMoveActiveTab asks to keep the current tab, which uses up that
                // request. A case tab already shown stops the search and leads on to the checks
                // below.
                for (int i = 1; i != (int)HwordDefine.ToolboxTabID.IDC_Shape; i <<= 1)
                {
                    if ((toolbox & i) != 0 && IsCaseTab((HwordDefine.ToolboxTabID)i))
                    {
                        if (!ContainsMenuTabId(oldToolbox, i))
                        {
                            if (NoneMoveActiveTab)
                            {
                                NoneMoveActiveTab = false;
                            }
                            else
                            {
                                FrameWindow.SelectMenuTab(((HwordDefine.ToolboxTabID)i).ToString(), true, false);
                            }
                            oldToolbox = toolbox;
                            return;
                        }
                        break;
                    }
                }
            }

            // Leaving preview restores the last and selected tab ids saved when it started; an
            // empty saved id is skipped.
            if (ContainsMenuTabId(oldToolbox, (int)HwordDefine.ToolboxTabID.IDC_Preview)
                && !ContainsMenuTabId(toolbox, (int)HwordDefine.ToolboxTabID.IDC_Preview))
            {
                if (false == string.IsNullOrEmpty(OldLastMenuTabId))
                {
                    FrameWindow.LastMenuTabId = OldLastMenuTabId;
                }
                if (false == string.IsNullOrEmpty(OldSelectedMenuTabId))
                {
                    FrameWindow.SelectMenuTab(OldSelectedMenuTabId, true, false);
                }
                oldToolbox = toolbox;
                return;
            }
            #endregion
            // object
            if (ContainsObjectTab(toolbox))
            {
                // With object tabs present, an object selection selects the object tab; otherwise
                // a current object, case or tool tab keeps its style, and any other tab falls back
                // to the last ordinary tab.
                if (showObjectTab)
                {
                    FrameWindow.SelectMenuTab(MainMenuItemStyle.ObjectTab, true);
                }
                else // block cases
                {
                    MainMenuItem mainMenuItem = FrameWindow.FindMenuItem(FrameWindow.SelectedMenuTabId);
                    if (mainMenuItem != null
                       && (mainMenuItem.ItemStyle == MainMenuItemStyle.ObjectTab
                           || mainMenuItem.ItemStyle == MainMenuItemStyle.CaseTab
                           || mainMenuItem.ItemStyle == MainMenuItemStyle.ToolTab))
                    {
                        FrameWindow.SelectMenuTab(mainMenuItem.ItemStyle, true);
                    }
                    else
                    {
                        FrameWindow.SelectMenuTab(FrameWindow.LastMenuTabId, true, false);
                    }
                }
                oldToolbox = toolbox;
                return;
            }

            // default.
            FrameWindow.SelectMenuTab(FrameWindow.LastMenuTabId, true, false);
            // Each path that shows tabs records the applied mask for the next comparison.
            oldToolbox = toolbox;

            return;
        }


        #region 프리셋 이미지 갱신 OwnerDraw

        /// <summary>
        /// Owner-draw images for presets and combos come from the active frame's image manager,
        /// which may belong to another frame than this one; IntPtr.Zero is returned only when that
        /// manager is null.
        /// </summary>
        public override IntPtr GetOwnerDrawItem(int actionID, int groupIndex, int itemIndex
            , int imageWidth, int imageHeight, int ctrlID)
        {
            //   int actionID 전달됨
            //   int groupIndex 프리셋 인덱스, 콤보 아이템 인덱스
            //   int itemIndex 프리셋 아이템 인덱스   
            HwordUIImageManager _curFrameUIImageManager = HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.UIImageManager;
            if (_curFrameUIImageManager != null)
            {
                return _curFrameUIImageManager.GetDrawItem(actionID, groupIndex, itemIndex, imageWidth, imageHeight, ctrlID);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Asks the active frame's image manager whether an owner-drawn item must be redrawn; false
        /// without a manager.
        /// </summary>
        public bool IsResetOwnerDraw(int actionID, int groupIndex, int itemIndex, int ctrlId)
        {
            HwordUIImageManager _curFrameUIImageManager = HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.UIImageManager;
            if (_curFrameUIImageManager != null)
            {
                return _curFrameUIImageManager.IsResetOwnerDraw(actionID, groupIndex, itemIndex, ctrlId);
            }
            return false;
        }

        #region PresetImage
        /// <summary>
        /// Preset count from the active frame's image manager; 0 while this frame has no
        /// FrameProxy.
        /// </summary>
        public int GetPresetItemCount(int itemType)
        {
            if (FrameProxy == null)
            {
                return 0;
            }
            HwordUIImageManager _curFrameUIImageManager = HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.UIImageManager;
            if (_curFrameUIImageManager != null)
            {
                return _curFrameUIImageManager.GetPresetItemCount(itemType);
            }
            return 0;
        }
        #endregion
        #endregion

        #endregion
        #region etc
        public override string ConvertDateTimeString(int langCode, string dateFormat, bool isAutoUpdate)
        {
            return Marker.ConvertDateTimeString(langCode, dateFormat, isAutoUpdate);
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
        /// Focus goes to the preview view in preview mode and to the engine's main view otherwise,
        /// when a frame proxy exists.
        /// </summary>
        public override void SetFocusMainView()
        {
            if (IsPreviewFrameMode())
            {
                SetFocusPreviewView();
                return;
            }
            if (FrameProxy != null)
            {
                FrameProxy.SetFocusMainView();
            }
        }
        public void SetFocusPreviewView()
        {
            if (FrameProxy != null)
            {
                FrameProxy.SetFocusPreviewView();
            }
        }
        /// <summary>
        /// Switches the window to preview mode. The page is remembered for EndPreviewFrameMode, the
        /// preview view is created once and becomes the window content, toolbar, search, fold and
        /// close-document buttons are hidden, the preview status bar is selected and the tool area
        /// expanded. Toolbox and menu bar context menus are disabled before the engine enters
        /// preview and tabs and workspaces refresh.
        /// </summary>
        public override void StartPreviewFrameMode()
        {
            this.backupPageIndexForPreview = Marker.GetCurrentPage();

            if (previewView == null)
            {
                previewView = new HwordFramePreview(this, this.FrameView.DocProxy);
            }
            if (FrameWindow != null)
            {
                FrameWindow.ShowToolBar(false);
                FrameWindow.MenuBar.SearchVisibility = false;
                FrameWindow.MenuBar.FoldVisibility = false;
                FrameWindow.MenuBar.CloseDocVisibility = false;
                FrameWindow.StatusBarPanel.CurrentStatusBarId = HwordDefine.WorkSpaceID.IDC_PreviewStatusBar;
            }
            // The tool area's state before preview is kept, so EndPreviewFrameMode collapses it
            // again only if it was collapsed.
            isToolAreaExpanded = FrameWindow.ToolAreaExpanded;
            if (!isToolAreaExpanded) FrameWindow.ToggleToolArea();
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.ToolBoxPanel, false);
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.MenuBar, false);

            if (FrameWindow != null)
            {
                FrameWindow.View = this.previewView;
            }
            FrameMode = HwordDefine.FrameModeFlag.Preview;
            FrameProxy.StartPreviewFrameMode();
            Update(HwordUpdaterFlag.Preview);
            UpdateToolbox();
            UpdateWorkspaces(HwordUpdaterFlag.Total);
        }

        /// <summary>
        /// Reverses StartPreviewFrameMode: restores the bars, default status bar, tool area and
        /// context menus, puts the native view back as content and tells the engine preview ended.
        /// FrameMode becomes Normal before the preview view is disposed, so ActiveView returns the
        /// editing view from then on.
        /// </summary>
        public override void EndPreviewFrameMode()
        {
            if (FrameWindow != null)
            {
                FrameWindow.ShowToolBar(true);
                FrameWindow.MenuBar.SearchVisibility = true;
                FrameWindow.MenuBar.FoldVisibility = true;
                FrameWindow.MenuBar.CloseDocVisibility = true;
                FrameWindow.StatusBarPanel.CurrentStatusBarId = HwordDefine.WorkSpaceID.IDC_DefaultStatusBar;
            }
            if (!isToolAreaExpanded) FrameWindow.ToggleToolArea();
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.ToolBoxPanel, true);
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.MenuBar, true);

            if (FrameWindow != null)
            {
                FrameWindow.View = FrameView.GetNativeImpl();
            }

            FrameProxy.OnEndPreviewFrameMode();

            FrameMode = HwordDefine.FrameModeFlag.Normal;

            if (this.previewView != null)
            {
                this.previewView.Dispose();
                this.previewView = null;
            }
            if (FrameWindow != null)
            {
                // Focus, view layout and the position update are queued at Render priority, so
                // they run after this method returns and the native view is the content again.
                FrameWindow.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SetFocusMainView();
                    ActiveView.GetViewProxy().InitViewLayout();
                    Update(HwordUpdaterFlag.Position, FrameWindow.UpdatePriority.High);
                }), System.Windows.Threading.DispatcherPriority.Render);
            }
            // 프리뷰 창을 통해 스크롤 이동시 페이지 넘버가 맞지 않는 문제 해결
            int curPageIndex = Marker.GetCurrentPage();
            // The page is restored only when it changed, and an index past the end goes to the
            // last page: a saved index of 7 in a document now 5 pages long changes to page 4.
            if (curPageIndex != backupPageIndexForPreview)
            {
                int pageCount = Marker.GetTotalPage();
                if (this.backupPageIndexForPreview < pageCount)
                {
                    Marker.ChangePage(this.backupPageIndexForPreview);
                }
                else
                {
                    Marker.ChangePage(pageCount - 1);
                }
            }
            NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), (uint)0x402, IntPtr.Zero, IntPtr.Zero);
            UpdateToolbox();
            UpdateWorkspaces(HwordUpdaterFlag.Total);
        }
        #endregion

        #region 폰트 변역
        /// <summary>
        /// Refreshes the zoom control of the review workspace when it exists; nothing happens
        /// otherwise.
        /// </summary>
        private void UpdateTrackChangeWSZoomState()
        {
            HwordTrackChangeWS ws = FrameWindow.WorkspaceManager.Find(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Review, false) as HwordTrackChangeWS;
            if (ws == null)
            {
                return;
            }
            ws.UpdateZoomControl();
            ws = null;
        }

        #region 변경추적정보
        /// <summary>
        /// Shows the review workspace; returns quietly when the manager finds none.
        /// </summary>
        public override void ShowTrackChangeWS()
        {
            WorkspaceItem ws = FrameWindow.WorkspaceManager.Find(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Review, true) as WorkspaceItem;
            if (ws == null)
            {
                return;
            }
            ws.VisibilityStatus = AttrType.Visibility.Visible;
            ws = null;
        }
        #endregion


        /// <summary>
        /// Converts the given file through the current document. An empty path or one already open
        /// returns false; every other path returns true, even when no document is present.
        /// </summary>
        public bool ConvertBetweenFileAndJson(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (IsOpenedDoc(filePath, HwordDefine.OpenAttr.DOCUMENT_OPEN))
            {
                return false;
            }

            HwordDocProxy pDoc = Document;
            if (pDoc != null)
            {
                pDoc.ConvertBetweenFileAndJson(filePath);
            }
            return true;
        }
        #endregion

        #region DLL 호출 등록 callback
        /// <summary>
        /// Any active-document change tells the workspace manager that the active frame changed.
        /// </summary>
        public override void OnActiveDocumentChanged(int bClose)
        {
            if (FrameWindow != null)
            {
                FrameWindow.WorkspaceManager.Update(HwordDefine.HwordUpdaterFlag.ActiveFrameChanged);
            }
        }
        public override void OnDocumentModified()
        {
        }
        #endregion

        #region OLE
        /// <summary>
        /// Enters OLE in-place editing once: a second call in OleView mode returns before the saved
        /// page is overwritten. The engine is told only when it isn't already in OLE view frame
        /// mode.
        /// </summary>
        public override void StartOleInplaceMode()
        {
            if (FrameMode == HwordDefine.FrameModeFlag.OleView)
            {
                return;
            }
            // The page is remembered, as for preview, so that leaving in-place mode returns to it.
            this.backupPageIndexForPreview = Marker.GetCurrentPage();
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.ToolBoxPanel, false);
            HwordApp.ContextMenuManager.SetIsEnabled(HwordApp.ControlEngine.FrameSite.CurrentFrame.MenuBar, false);

            FrameMode = HwordDefine.FrameModeFlag.OleView;
            if (FrameProxy != null)
            {
                if (!FrameProxy.IsOleviewFrameMode())
                {
                    FrameProxy.StartOleInplaceMode();
                }
                Update(HwordUpdaterFlag.Preview);
                FrameProxy.OnSizeChanged();
            }
            UpdateToolbox();
            UpdateWorkspaces(HwordUpdaterFlag.Total);
        }

        public override bool IsOleInplaceMode()
        {
            return FrameMode == HwordDefine.FrameModeFlag.OleView;
        }

        /// <summary>
        /// Leaves OLE in-place editing: restores the toolbar, status bar and context menus, puts
        /// the native view back, ends the engine's in-place mode if still active and sets FrameMode
        /// to Normal. The deferred focus and layout step skips a frame with no active view; then
        /// page, tabs, workspaces and window refresh.
        /// </summary>
        public override void EndOleInplaceMode()
        {
            FrameWindow.ShowToolBar(true);
            FrameWindow.StatusBarPanel.CurrentStatusBarId = HwordDefine.WorkSpaceID.IDC_DefaultStatusBar;
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.ToolBoxPanel, true);
            HwordApp.ContextMenuManager.SetIsEnabled(FrameWindow.MenuBar, true);

            if (FrameWindow != null)
            {
                FrameWindow.View = FrameView.GetNativeImpl();
            }
            if (FrameProxy.IsOleviewFrameMode())
            {
                FrameProxy.EndOleInplaceMode();
            }

            FrameMode = HwordDefine.FrameModeFlag.Normal;

            if (FrameWindow != null)
            {
                FrameWindow.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (ActiveView != null)
                    {
                        SetFocusMainView();
                        ActiveView.GetViewProxy().InitViewLayout();
                        Update(HwordUpdaterFlag.Position, FrameWindow.UpdatePriority.High);
                    }
                }), System.Windows.Threading.DispatcherPriority.Render);
            }
            // The page is restored from the index saved when in-place mode began.
            int curPageIndex = Marker.GetCurrentPage();
            if (curPageIndex != backupPageIndexForPreview)
            {
                int pageCount = Marker.GetTotalPage();
                if (this.backupPageIndexForPreview < pageCount)
                {
                    Marker.ChangePage(this.backupPageIndexForPreview);
                }
                else
                {
                    Marker.ChangePage(pageCount - 1);
                }
            }
            NativeMethods.SendMessage(FrameView.ActiveView.GetViewProxy().GetWindowHandle(), (uint)0x402, IntPtr.Zero, IntPtr.Zero);
            UpdateToolbox();
            UpdateWorkspaces(HwordUpdaterFlag.Total);
            FrameWindow.Update(HwordUpdaterFlag.Total);
        }

        /// <summary>
        /// OLE server mode sets the frame mode, tells the engine and records the state in
        /// isOLEServerMode, which IsOleServerMode reads; SetDocument skips the caption update while
        /// it is set.
        /// </summary>
        public override void StartOleServerMode()
        {
            FrameMode = HwordDefine.FrameModeFlag.OleServerView;
            FrameProxy.StartOleServerMode();
            isOLEServerMode = true;
        }

        public override bool IsOleServerMode()
        {
            return isOLEServerMode;
        }

        public override void EndOleServerMode()
        {
            FrameMode = HwordDefine.FrameModeFlag.Normal;
            FrameProxy.EndOleServerMode();
            isOLEServerMode = false;
        }

        /// <summary>
        /// Bringing the frame to the foreground is passed to the engine only in OLE server mode.
        /// </summary>
        public override void SetForegroundHwordFrame()
        {
            if (IsOleServerMode())
            {
                FrameProxy.SetForegroundHwordFrame();
            }
        }
        #endregion

        /// <summary>
        /// Opens a second frame on the same document, refreshes the caption titles for that
        /// document and returns the new frame's proxy.
        /// </summary>
        public override HwordFrameProxy NewWindow()
        {
            HwordFrame newFrame = HwordBaseFrameManager<HwordEditorFrame>.Instance.CreateFrame(Document);
            HwordBaseFrameManager<HwordEditorFrame>.Instance.UpdateCaptionTitle(Document);
            return newFrame.FrameProxy;
        }

        /// <summary>
        /// Converts the coordinates to a point and asks the workspace manager whether a floating
        /// workspace is there.
        /// </summary>
        public override bool IsFloatingWorkspace(int x, int y)
        {
            System.Windows.Point point = new System.Windows.Point(x, y);
            return FrameWindow.WorkspaceManager.IsFloatingWorkspace(point);
        }

        public override void OnDocumentSaved(HwordDocProxy doc)
        {
        }

        #region 문서 열기
        /// <summary>
        /// Runs the New actor and returns its result.
        /// </summary>
        public override bool NewDocument()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("New", null);
        }

        /// <summary>
        /// Returns the path of a fresh copy of the default template, or an empty string on failure.
        /// The template lives in the user's per-culture folder, for example
        /// ...\Template\en-US\&lt;name&gt;.hwdt with &lt;name&gt; from IDS_DEFAULT_TEMPLATE_NAME.
        /// When missing it is copied from the first existing of the install folder's culture
        /// subfolder, the user template root and the install folder root.
        /// </summary>
        protected override string GetNewDocumentFilePath()
        {
            string templateDir = PathUtil.PathToAbsolute("${UserData}\\User\\Hword\\Template\\");
            string defaultName = HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false);
            string cultureDir = templateDir + HwordApp.PathManager.CultureName + "\\";
            Directory.CreateDirectory(cultureDir);
            string newDocPath = cultureDir + defaultName + ".hwdt";

            bool isTemplateExist = File.Exists(newDocPath);
            if (!isTemplateExist)
            {
                // 사용자 템플릿이 없으면 설치 폴더의 기본 템플릿을 복사합니다.
                string exeDocxDir = Hnc.Controls.Manager.PathManager.ExeDir + "Hword\\Docx\\";
                string sourcePath = exeDocxDir + HwordApp.PathManager.CultureName + "\\" + defaultName + ".hwdt";
                if (!File.Exists(sourcePath))
                {
                    sourcePath = templateDir + defaultName + ".hwdt";
                    if (!File.Exists(sourcePath))
                    {
                        sourcePath = exeDocxDir + defaultName + ".hwdt";
                        if (!File.Exists(sourcePath))
                        {
                            return string.Empty;
                        }
                    }
                }
                try
                {
                    File.Copy(sourcePath, newDocPath, true);
                }
                catch (IOException)
                {
                    return string.Empty;
                }
            }

            // isTemplateExist was read before the copy above, so File.Exists covers a template
            // that was just copied.
            if (isTemplateExist || File.Exists(newDocPath))
            {
                int index = 0;
                string copyPath = string.Empty;
                bool isCopied = false;
                // Each new document opens a copy, never the template itself. "<name>[0].hwdt" is
                // tried first, with overwrite. An IOException on an existing copy, such as that copy
                // still being open, moves on to [1], [2] and so on. One on a name with no copy yet,
                // such as a full disk or a locked template, returns an empty path. Other exceptions
                // propagate.
                do
                {
                    Directory.CreateDirectory(cultureDir);
                    copyPath = string.Format("{0}{1}[{2}].hwdt", cultureDir, defaultName, index++);
                    try
                    {
                        File.Copy(newDocPath, copyPath, true);
                        isCopied = true;
                    }
                    catch (IOException)
                    {
                        if (!File.Exists(copyPath))
                        {
                            return string.Empty;
                        }
                    }
                } while (!isCopied);
                newDocPath = copyPath;
            }
            return newDocPath;
        }

        /// <summary>
        /// Makes the template copy and opens it as a new document in a new frame or in this one;
        /// false when no copy could be made.
        /// </summary>
        public override bool OpenNewDocument(bool newFrame)
        {
            string newDocPath = GetNewDocumentFilePath();
            if (string.IsNullOrEmpty(newDocPath))
            {
                return false;
            }
            if (newFrame)
            {
                return OpenDocument(newDocPath, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.NEWDOCUMENT_OPEN);
            }
            return OpenDocument(newDocPath, HwordDefine.OpenType.OPEN_CURFRAME, HwordDefine.OpenAttr.NEWDOCUMENT_OPEN);
        }

        /// <summary>
        /// The braille file path is read from an engine property and opened in a new frame, and the
        /// property is cleared afterwards whether or not the open succeeded.
        /// </summary>
        public override void OpenBrailleDocument()
        {
            string braillePath = HwordApp.Instance.EngineSiteProxy.GetProperty(47u);
            OpenDocument(braillePath, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.BRAILLEFILE_OPEN);
            HwordApp.Instance.EngineSiteProxy.SetProperty(47u, "");
        }

        /// <summary>
        /// Opens filePath and returns whether a document was loaded. It rejects empty or
        /// already-open paths, connects remote URIs, picks this or a new frame, fetches remote
        /// files, passes foreign formats to the programs that handle them, then calls
        /// _OpenDocument. A failed open into this frame that leaves it without a document opens a
        /// blank one instead.
        /// </summary>
        public override bool OpenDocument(string filePath, HwordDefine.OpenType openType, HwordDefine.OpenAttr openAttr, bool needNewFrame = false)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            if (IsOpenedDoc(filePath, openAttr))
            {
                return false;
            }

            if (!FrameProxy.IsURILocalPath(filePath))
            {
                VfsConnecterProxy vfsConnecter = new VfsConnecterProxy();
                // A remote URI that can't be connected opens a blank document in a new frame and
                // reports failure.
                if (vfsConnecter.ConnectPath(filePath) == 0)
                {
                    OpenNewDocument(true);
                    return false;
                }
            }

            if (openType == HwordDefine.OpenType.OPEN_CURFRAME)
            {
                SetFrameEventLock(true);
            }

            // A frame with no document always loads into itself. A frame whose only document is
            // untitled, has status 0 and lacks the 0x40 type bit is reused unless a new document
            // or a new frame was asked for; a template open always reuses it, closing that blank
            // document first.
            HwordDocProxy pDoc = Document;
            if (pDoc == null)
            {
                openType = HwordDefine.OpenType.OPEN_CURFRAME;
                SetFrameEventLock(true);
            }
            else if (HwordBaseFrameManager<HwordEditorFrame>.Instance.GetFrameCount(pDoc) == 1
                && pDoc.GetFilePath().Length == 0
                && pDoc.GetDocStatus() == 0
                && (pDoc.GetDocumentType() & 0x40) != 0x40)
            {
                // 수정되지 않은 빈 문서는 현재 창에서 엽니다.
                if (!(openAttr == HwordDefine.OpenAttr.NEWDOCUMENT_OPEN || needNewFrame)
                    || openAttr == HwordDefine.OpenAttr.TEMPLATEFILE_OPEN)
                {
                    openType = HwordDefine.OpenType.OPEN_CURFRAME;
                    if (FrameView.DocProxy != null && openAttr == HwordDefine.OpenAttr.TEMPLATEFILE_OPEN)
                    {
                        FrameView.CloseDocument(false, null);
                    }
                }
            }

            if (FrameWindow == null)
            {
                return false;
            }
            // Loading into a minimized frame restores it first.
            if (openType == HwordDefine.OpenType.OPEN_CURFRAME && FrameWindow.WindowState == System.Windows.WindowState.Minimized)
            {
                FrameWindow.WindowState = System.Windows.WindowState.Normal;
            }

            // Set before the launcher closes, so CurrentFrameLauncher_Closed doesn't open a blank
            // document in the meantime.
            IsOpeningDocument = true;
            if (FrameWindow.Launcher != null)
            {
                FrameWindow.Launcher.Close();
            }

            string localPath = filePath;
            bool isVfsFile = false;
            bool isVfsReadOnly = false;
            NetfficeUtilProxy netfficeUtil = null;
            // A non-rooted path goes through the remote protocol module, which must be usable and
            // initialised. A file locked elsewhere opens read-only if the user agrees; declining
            // leaves a blank document in a frame that would otherwise be empty. OpenVfsFile
            // returns the local copy that is loaded.
            if (!Path.IsPathRooted(localPath))
            {
                netfficeUtil = new NetfficeUtilProxy();
                if (!netfficeUtil.IsUsable())
                {
                    SetFrameEventLock(false);
                    return false;
                }
                if (!netfficeUtil.InitProtocolModule())
                {
                    SetFrameEventLock(false);
                    return false;
                }
                if (netfficeUtil.IsFileLocked(filePath))
                {
                    HwordApp.Instance.AppMain.HideSplash();
                    string question = string.Format(HwordApp.ControlEngine.StringManager.GetFormatString("IDS_LockedFileOpenQuestion", default(ContainerType)), filePath);
                    Hnc.Controls.MessageBox.Result result = Hnc.Controls.MessageBox.Show(HwordApp.ControlEngine, question, HwordApp.ControlEngine.StringManager.AppName,
                        Hnc.Controls.MessageBox.ButtonStyle.YesNo, Hnc.Controls.MessageBox.IconStyle.Question, null, null, 0);
                    if (result != Hnc.Controls.MessageBox.Result.Yes)
                    {
                        SetFrameEventLock(false);
                        if (openType == HwordDefine.OpenType.OPEN_CURFRAME && FrameView.DocProxy == null)
                        {
                            OpenNewDocument(false);
                        }
                        return false;
                    }
                    isVfsReadOnly = true;
                }
                localPath = FrameProxy.OpenVfsFile(localPath);
                if (string.IsNullOrEmpty(localPath))
                {
                    ShowFileNotFoundMessage(filePath);
                    SetFrameEventLock(false);
                    return false;
                }
                isVfsFile = true;
            }

            // Only the listed engine file types load here. Other types go to other programs, 18,
            // 21 to 25 and 32 through OpenAppFile and the rest through OpenOfficeFile, after
            // unlocking a remote file; if that hand-off fails, loading continues here anyway.
            int fileType = HwordApp.Instance.EngineProxy.GetFileType(localPath);
            bool isHwordFileType = false;
            switch (fileType)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 17:
                case 19:
                case 20:
                case 26:
                case 27:
                case 29:
                case 30:
                case 31:
                    isHwordFileType = true;
                    break;
            }

            if (!isHwordFileType)
            {
                // 다른 응용 프로그램의 파일은 해당 프로그램으로 넘기고, 실패하면 직접 엽니다.
                if (isVfsFile)
                {
                    netfficeUtil.FileUnLock(filePath);
                }
                bool isOpenedByOther;
                if (fileType == 18 || (fileType >= 21 && fileType <= 25) || fileType == 32)
                {
                    isOpenedByOther = OfficeUtil.OpenAppFile(HwordApp.Instance.FrameEngine.ControlEngine, filePath, 1);
                }
                else
                {
                    isOpenedByOther = OfficeUtil.OpenOfficeFile(HwordApp.Instance.FrameEngine.ControlEngine, filePath, 8, true, false);
                }
                if (isOpenedByOther)
                {
                    SetFrameEventLock(false);
                    return true;
                }
            }

            // OpenType and OpenAttr record this request on the frame before the load.
            OpenType = openType;
            OpenAttr = openAttr;
            bool isOpened = _OpenDocument(localPath, openAttr, openType == HwordDefine.OpenType.OPEN_NEWFRAME, isVfsReadOnly, isVfsFile, filePath);
            ProgressStatus(100, "");
            // A failed remote load releases the file's lock through FileUnLock.
            if (!isOpened && isVfsFile)
            {
                netfficeUtil.FileUnLock(filePath);
            }
            if (!isOpened && openType == HwordDefine.OpenType.OPEN_CURFRAME && FrameView.DocProxy == null)
            {
                OpenNewDocument(false);
            }

            // The steps below run only while the window still exists after the load.
            if (FrameWindow != null && !FrameWindow.disposed)
            {
                SetFrameEventLock(false);
                // Ordinary opens are registered with the engine; new, template and braille
                // documents are not.
                if (isOpened
                    && openAttr != HwordDefine.OpenAttr.NEWDOCUMENT_OPEN
                    && openAttr != HwordDefine.OpenAttr.TEMPLATEFILE_OPEN
                    && openAttr != HwordDefine.OpenAttr.BRAILLEFILE_OPEN)
                {
                    FrameProxy.RegisterFilePath(filePath);
                }
                // A successful open into a view refreshes ruler info, clears the find box's text
                // and items, and closes the launcher.
                if (isOpened && ActiveView != null)
                {
                    UpdateRullerInfo();
                    if (wsFind != null)
                    {
                        Combo findCombo = wsFind.Find("IDC_COMBO_Find", true) as Combo;
                        if (findCombo != null)
                        {
                            findCombo.Text = "";
                            findCombo.Clear();
                        }
                    }
                    if (HwordApp.FrameManager.CurrentFrame.Launcher != null)
                    {
                        HwordApp.FrameManager.CurrentFrame.Launcher.Close();
                    }
                }
                // Loading into this frame replaces its document, so style presets are marked for
                // refresh and a full update follows; the unlicensed-font notice is skipped for OLE
                // opens.
                if (openType == HwordDefine.OpenType.OPEN_CURFRAME)
                {
                    FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                    FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                    Update(HwordUpdaterFlag.Total);
                    UpdateWorkspaces(HwordUpdaterFlag.Total);
                    if (isOpened && (openAttr & HwordDefine.OpenAttr.OLE_OPEN) == 0)
                    {
                        FrameProxy.NotifyUnLicenseFont();
                    }
                }
                if (!isOpened)
                {
                    SetFocusMainView();
                }
            }
            return isOpened;
        }

        /// <summary>
        /// Loads a document and attaches it to this frame or a new one. A loop retries the open
        /// after a password, a repaired copy, mail-merge answers or a chosen code page, and returns
        /// false on a refusal or an error it can't recover from, removing the created document on
        /// several of those paths.
        /// </summary>
        protected override bool _OpenDocument(string filePath, HwordDefine.OpenAttr openAttr, bool newFrame, bool isVfsReadOnly, bool isVfsFile, string originFilePath)
        {
            string password = "";
            int codePage = 0;
            string extension = "";
            string fileTitle = "";
            // Extension and title come from the last dot and the last backslash, or the last slash
            // when there is no backslash. For example C:\docs\report.v2.pdf gives extension .pdf
            // and title report.v2; a dot before the last separator leaves the title empty.
            int dotIndex = filePath.LastIndexOf('.');
            int slashIndex = filePath.LastIndexOf('\\');
            if (slashIndex == -1)
            {
                slashIndex = filePath.LastIndexOf('/');
            }
            if (dotIndex != -1)
            {
                extension = filePath.Substring(dotIndex).ToLower();
            }
            if (slashIndex != -1 && dotIndex > slashIndex)
            {
                fileTitle = filePath.Substring(slashIndex + 1, dotIndex - slashIndex - 1);
            }

            // A PDF needs bit 0 set in the engine's DRM result before conversion; other files keep
            // the value 15.
            uint drmAuthority = 15;
            if (extension == ".pdf")
            {
                // PDF는 임시 docx로 변환한 뒤 엽니다.
                drmAuthority = HwordApp.Instance.EngineSiteProxy.DRMAuthenticate(filePath);
                if ((drmAuthority & 1) != 1)
                {
                    return false;
                }
                string pdfTempDir = Path.GetTempPath() + "Hword\\PDF\\";
                Directory.CreateDirectory(pdfTempDir);
                // GetFileNameWithoutExtension strips one more dot segment from the title, so
                // report.v2 becomes report and the converted file is <temp>\Hword\PDF\report.docx.
                string convertedPath = pdfTempDir + Path.GetFileNameWithoutExtension(fileTitle) + ".docx";
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(11u, filePath);
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(7u, convertedPath);
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(11u, (string)null);
                if (!_OpenPdfDocument(filePath, convertedPath))
                {
                    return false;
                }
                // From here the converted docx is loaded; PDFFILE_OPEN later makes the document
                // report the original PDF path.
                filePath = convertedPath;
                openAttr = HwordDefine.OpenAttr.PDFFILE_OPEN;
            }

            // The document proxy is created and attached to this frame before the first attempt; a
            // new-frame open moves it to the new frame at the end.
            HwordDocProxy pDoc = HwordDocumentManagerProxy.GetInst().CreateDocumentProxy();
            pDoc.AddFrame(FrameProxy);
            pDoc.SetDRMAuthority(drmAuthority);
            ProgressStatus(0, "");

            while (true)
            {
                if (FrameWindow == null)
                {
                    return false;
                }
                // A failed new-document open is treated as a damaged template: it is deleted, a
                // fresh copy is made and opened once, and success shows a recovery warning.
                bool isOpened = pDoc.Open(FrameProxy, filePath, password, (int)openAttr, codePage);
                if (!isOpened && openAttr == HwordDefine.OpenAttr.NEWDOCUMENT_OPEN)
                {
                    // 손상된 새 문서 템플릿은 지우고 다시 만듭니다.
                    string templatePath = PathUtil.PathToAbsolute("${UserData}\\User\\Hword\\Template\\") + HwordApp.PathManager.CultureName + "\\"
                        + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";
                    File.Delete(templatePath);
                    filePath = GetNewDocumentFilePath();
                    isOpened = pDoc.Open(FrameProxy, filePath, password, (int)openAttr, codePage);
                    if (isOpened)
                    {
                        HwordApp.Framework.WarningMessageUsingKey("IDS_RecoveryNewDocumentTeplate", "IDS_APP_TITLE");
                    }
                }
                if (isOpened)
                {
                    break;
                }

                // OpenRepairZip decides what follows a failed open. A repaired copy is retried as
                // ZIP_REPAIR, an unrepairable file fails, and a repairable file without a copy
                // goes on to the error handling below. A new document fails and is deleted unless
                // the result is repairable with no copy.
                string repairedPath = "";
                bool isRepairable = FrameProxy.OpenRepairZip(filePath, ref repairedPath);
                if (openAttr == HwordDefine.OpenAttr.NEWDOCUMENT_OPEN && (!isRepairable || !string.IsNullOrEmpty(repairedPath)))
                {
                    File.Delete(filePath);
                    return false;
                }
                if (isRepairable && !string.IsNullOrEmpty(repairedPath))
                {
                    openAttr = HwordDefine.OpenAttr.ZIP_REPAIR;
                    filePath = repairedPath;
                    continue;
                }
                if (!isRepairable)
                {
                    return false;
                }

                // The frame is shown and the launcher closed before any prompt below.
                if (!FrameWindow.IsVisible())
                {
                    ShowFrame(true);
                }
                if (FrameWindow.Launcher != null)
                {
                    FrameWindow.Launcher.Close();
                }

                switch ((HwordDefine.OpenError)(int)pDoc.GetDocLastError())
                {
                    // Asks for the read password and retries with it; cancelling removes the
                    // document.
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_NEED_PASSWORD:
                        {
                            Hword.Dlg.ConfirmRPasswordDlg passwordDlg = new Hword.Dlg.ConfirmRPasswordDlg(HwordApp.Instance.FrameEngine.ControlEngine);
                            if (passwordDlg.ShowDialog() == true)
                            {
                                password = passwordDlg.RPassword;
                                passwordDlg.Dispose();
                                continue;
                            }
                            HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                            passwordDlg.Dispose();
                            return false;
                        }
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_INVALID_PASSWORD:
                        HwordApp.Framework.ErrorMessageUsingKey("IDS_NOTMATCHPASSWORD", "IDS_AppTitle");
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                        return false;
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_MALICIOUS_FILE:
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                        return false;
                    // Mail-merge data that can't be reached: OK lets the user reconnect, through
                    // the contact list for merge type 2 or the engine's data dialog otherwise,
                    // falling back to the data-link dialog; Cancel opens the document without its
                    // database. The open is retried in both cases.
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_INVALID_MAILMERGE_CONNECITON_INFO:
                        {
                            string caption = HwordApp.StringManager.AppName;
                            string message = HwordApp.StringManager.GetString("IDS_MAILMERGE_OPEN_QUERY", false) + "\n"
                                + pDoc.GetMailMergeQuery() + "\n"
                                + HwordApp.StringManager.GetString("IDS_MAILMERGE_OPEN_DATASAVE", false);
                            int answer = HwordApp.Framework.ShowMessageBox(message, caption, (int)MessageBoxButtons.OKCancel | (int)MessageBoxIcon.Exclamation);
                            if (answer == (int)System.Windows.Forms.DialogResult.OK)
                            {
                                bool isDataOpened;
                                if (pDoc.GetMailMergeType() == 2)
                                {
                                    isDataOpened = _OpenOutlookContacts(pDoc);
                                }
                                else
                                {
                                    isDataOpened = FrameProxy.OpenMailMergeData(pDoc);
                                }
                                if (!isDataOpened && !_OpenDataLinkAttribute(pDoc))
                                {
                                    HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                                    return false;
                                }
                            }
                            else
                            {
                                pDoc.SetMailMergeDoNotOpenDatabase(true);
                            }
                            continue;
                        }
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_NOT_FOUND_ODF_FILTER:
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                        return false;
                    // A forced stop, like any unlisted error, continues to the file-type checks
                    // below.
                    case HwordDefine.OpenError.HWORDOPEN_RESULT_FORCE_STOP:
                        break;
                }

                // A known file type that still fails is reported as a folder, a missing file or an
                // invalid format, and the document is removed. Type 0 instead asks for a code
                // page, with a preview of the file, and retries with it.
                if (HwordApp.Instance.EngineProxy.GetFileType(filePath) != 0)
                {
                    if (!File.Exists(filePath))
                    {
                        if (Directory.Exists(filePath))
                        {
                            HwordApp.Framework.ErrorMessageUsingKey("IDS_DISABLE_OPEN_FOLDER", "IDS_APP_TITLE");
                        }
                        else
                        {
                            ShowFileNotFoundMessage(filePath);
                        }
                    }
                    else
                    {
                        HwordApp.Framework.ErrorMessageUsingKey("IDS_INVALIDE_FORMAT", "IDS_APP_TITLE");
                    }
                    HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                    return false;
                }

                // 텍스트 파일은 코드 페이지를 골라 다시 엽니다.
                Hword.Dlg.TextCode textCodeDlg = new Hword.Dlg.TextCode(HwordApp.Instance.FrameEngine.ControlEngine);
                if (!textCodeDlg.SetPreviewText(filePath))
                {
                    return false;
                }
                if (textCodeDlg.ShowDialog() != true)
                {
                    textCodeDlg.Dispose();
                    return false;
                }
                codePage = (int)textCodeDlg.CodePage;
                textCodeDlg.Dispose();
            }

            // A read password that opened the file is stored on the document.
            if (password.Length != 0)
            {
                pDoc.Password(password, 1);
            }
            string writePassword = "";
            // A non-empty result for the -2 query means the document has a write password; the
            // user must confirm it or the document is removed. Frame events are unlocked before
            // the dialog.
            if (!string.IsNullOrEmpty(pDoc.Password(writePassword, -2)))
            {
                SetFrameEventLock(false);
                Hword.Dlg.ConfirmWPasswordDlg writePasswordDlg = new Hword.Dlg.ConfirmWPasswordDlg(pDoc, HwordApp.Instance.FrameEngine.ControlEngine);
                if (writePasswordDlg.ShowDialog() == false)
                {
                    writePasswordDlg.Dispose();
                    HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                    return false;
                }
                SetFocusMainView();
                writePasswordDlg.Dispose();
            }

            HwordApp.Instance.EngineProxy.IsLicenseExpired();
            if (openAttr == HwordDefine.OpenAttr.PDFFILE_OPEN)
            {
                pDoc.SetFilePath(originFilePath);
            }
            // A remote document keeps the original URI as its path, the downloaded file as its
            // local path and a title cut from the URI. Scanning backward, each dot moves titleEnd
            // left until the last slash: dir/a.b.docx gives the title a, and a name without a dot
            // gives the whole last segment. A locked file accepted earlier opens read-only.
            if (isVfsFile)
            {
                pDoc.SetIsLocalPath(false);
                pDoc.SetFilePath(originFilePath);
                pDoc.SetLocalFilePath(filePath);

                int titleEnd = originFilePath.Length - 1;
                int titleStart = 0;
                for (int i = originFilePath.Length - 1; i >= 0; i--)
                {
                    if (originFilePath[i] == '.')
                    {
                        titleEnd = i;
                    }
                    else if (originFilePath[i] == '/')
                    {
                        titleStart = i;
                        break;
                    }
                }
                string title;
                if (titleEnd == originFilePath.Length - 1)
                {
                    title = originFilePath.Substring(titleStart + 1, originFilePath.Length - titleStart - 1);
                }
                else
                {
                    title = originFilePath.Substring(titleStart + 1, titleEnd - titleStart - 1);
                }
                pDoc.SetTitle(title);
                if (isVfsReadOnly)
                {
                    pDoc.SetReadOnlyMode(true);
                }
            }

            // A new-frame open creates a FileOpen frame, moves the document from this frame to it
            // and shows it unless OLE-opened. Otherwise this frame leaves preview, takes the
            // document and shows itself unless the open is for printing or unviewable.
            string documentPath = isVfsFile ? originFilePath : filePath;
            if (newFrame)
            {
                HwordFrame newHwordFrame = HwordBaseFrameManager<HwordEditorFrame>.Instance.CreateFrame(HwordDefine.FrameModeFlag.FileOpen);
                if (newHwordFrame == null)
                {
                    HwordDocumentManagerProxy.GetInst().RemoveDocument(pDoc);
                    return false;
                }
                pDoc.RemoveFrame(FrameProxy);
                newHwordFrame.SetDocument(pDoc, documentPath);
                newHwordFrame.SetFrameEventLock(false);
                ProgressStatus(100, "");
                if ((openAttr & HwordDefine.OpenAttr.OLE_OPEN) == 0)
                {
                    newHwordFrame.ShowFrame(true);
                    newHwordFrame.FrameWindow.UpdateLayout();
                    newHwordFrame.UpdateRullerInfo();
                    HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.UpdateAllWindow();
                    HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.NotifyUnLicenseFont();
                }
            }
            else
            {
                if (FrameWindow != null && FrameWindow.GetWindowState() == System.Windows.WindowState.Minimized)
                {
                    FrameWindow.Normalize();
                }
                if (IsPreviewFrameMode())
                {
                    EndPreviewFrameMode();
                }
                if (FrameWindow == null)
                {
                    return false;
                }
                SetDocument(pDoc, documentPath);
                SetFrameEventLock(false);
                ProgressStatus(100, "");
                if ((openAttr & (HwordDefine.OpenAttr.PRINTFILE_OPEN | HwordDefine.OpenAttr.UNVIEWABLE_OPEN)) == 0)
                {
                    ShowFrame(true);
                }
                UpdateRullerInfo();
                if (FrameProxy != null)
                {
                    FrameProxy.UpdateAllWindow();
                }
            }
            return true;
        }

        /// <summary>
        /// Reads Outlook connection info for the document and lets the user pick contacts. On OK
        /// the text before the first ';' becomes the merge path and the selected contact and entry
        /// id are stored. Returns false when the engine call fails, no dialog can be made or the
        /// user cancels.
        /// </summary>
        private bool _OpenOutlookContacts(HwordDocProxy doc)
        {
            string connectionInfo = "";
            bool isSelected = false;
            if (FrameProxy.OpenMailMergeOutLook(doc, ref connectionInfo))
            {
                HncParameterSet param = new HncParameterSet(0);
                param.SetString(0, connectionInfo);
                DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
                ParameterSetDlg dlg = dlgFactory.Create("ContactListDlg");
                if (dlg == null)
                {
                    return isSelected;
                }
                dlg.Set = param;
                if (dlg.ShowDialog() == true)
                {
                    Hword.Dlg.ContactListDlg contactListDlg = (Hword.Dlg.ContactListDlg)dlg;
                    string dataPath = connectionInfo.Substring(0, connectionInfo.IndexOf(";"));
                    doc.SetMailMergePath(dataPath);
                    doc.SetMailMergeTable(contactListDlg.GetSelectedContact());
                    doc.SetMailMergeSelectedInfo(contactListDlg.GetSelectedEndtryID());
                    isSelected = true;
                }
                dlg.Dispose();
                param.Dispose();
            }
            return isSelected;
        }

        private bool _OpenDataLinkAttribute(HwordDocProxy doc)
        {
            DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
            Hword.Dlg.DataLinkAttributeDlg dlg = (Hword.Dlg.DataLinkAttributeDlg)dlgFactory.Create("DataLinkAttributeDlg");
            if (dlg == null)
            {
                return false;
            }

            string dataPath = doc.GetMailMergePath();
            int uriIndex = dataPath.IndexOf("file:///");
            if (uriIndex != -1)
            {
                dataPath = dataPath.Substring(uriIndex + 8);
            }
            string tableName = doc.GetMailMergeTable();

            HncParameterSet param = new HncParameterSet(0);
            param.SetString(0, dataPath);
            param.SetString(1, tableName);
            dlg.Set = param;
            if (dlg.ShowDialog() == true)
            {
                dataPath = dlg.Set.GetString(0);
                tableName = dlg.Set.GetString(1);
                int mailMergeType = -1;
                if (dataPath.IndexOf(".xls") != -1 || dataPath.IndexOf(".xlsx") != -1)
                {
                    HwordUIHelper uiHelper = FrameProxy.GetUIHelper();
                    if (uiHelper.StgOpenStorage(dataPath))
                    {
                        mailMergeType = 1;
                    }
                    else
                    {
                        mailMergeType = 0;
                    }
                }
                doc.SetMailMergePath(dataPath);
                doc.SetMailMergeSelectedInfo(tableName);
                doc.SetMailMergeType(mailMergeType);
                dlg.Dispose();
                return true;
            }
            dlg.Dispose();
            return false;
        }

        /// <summary>
        /// Runs the engine's conversion action with the PDF and target paths; without a document
        /// the action is created with no marker, view or document. Returns the action's result, or
        /// false when no action could be created.
        /// </summary>
        private bool _OpenPdfDocument(string pdfPath, string tempPath)
        {
            HncAction action = null;
            if (Document == null)
            {
                action = HwordActionManager.GetInstance().CreateAction((HwordMarkerProxy)null, (HwordViewProxy)null, (HwordDocProxy)null, 40995);
            }
            else
            {
                action = HwordActionManager.GetInstance().CreateAction(Marker, ActiveView.GetViewProxy(), Document, 40995);
            }
            if (action == null)
            {
                return false;
            }
            HncParameterSet param = new HncParameterSet(16394);
            param.SetString(28673, pdfPath);
            param.SetString(28674, tempPath);
            param.SetInt(28676, 5, 1);
            bool isConverted = action.Execute(param);
            action.Dispose();
            param.Dispose();
            param = null;
            return isConverted;
        }
        #endregion

        #region 문서 닫기/저장
        /// <summary>
        /// With more than one frame, closing means closing this frame, and the result is
        /// FrameClosed, which OnClosed sets when the window really closes. Otherwise the document
        /// closes, and on success style presets, translation, the style list and workspaces are
        /// reset, saving the workspace layout first.
        /// </summary>
        public override bool CloseDocument()
        {
            if (HwordBaseFrameManager<HwordEditorFrame>.Instance.GetFrameCount() > 1)
            {
                HwordBaseFrameManager<HwordEditorFrame>.Instance.CloseFrame(FrameWindow);
                return FrameClosed;
            }

            bool isClosed = FrameView.CloseDocument(false, null);
            if (isClosed)
            {
                if (FrameProxy != null)
                {
                    FrameProxy.GetUIHelper().SetUpdateStylePreset(true, false);
                }
                if (wsTranslate == null)
                {
                    wsTranslate = FindWorkspace(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Translate);
                }
                Hword.Dlg.TranslateWS translateWS = wsTranslate as Hword.Dlg.TranslateWS;
                if (translateWS != null)
                {
                    translateWS.TranslateReset();
                }
                wsStyle = FindWorkspace(HwordDefine.WorkSpaceID.IDC_WS_Style);
                Hnc.Controls.Widgets.List styleList = (wsStyle != null) ? wsStyle.Find("IDC_WS_StyleList", true) as Hnc.Controls.Widgets.List : null;
                if (styleList != null && styleList.Count > 0)
                {
                    styleList.Clear();
                }
                HwordApp.FrameManager.CurrentFrame.WorkspaceManager.SaveSerializableWorkspaceInfo();
                HwordApp.FrameManager.CurrentFrame.WorkspaceManager.CloseAllWorkspaces();
                HwordApp.FrameManager.CurrentFrame.Update(HwordUpdaterFlag.Total);
            }
            return isClosed;
        }

        /// <summary>
        /// Save and SaveAs run the Save and SaveAsDlg actors and return their results.
        /// </summary>
        public override bool Save()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("Save", null);
        }

        public override bool SaveAs()
        {
            return HwordApp.Instance.FrameEngine.ControlEngine.ActorManager.Run("SaveAsDlg", null);
        }

        /// <summary>
        /// Attaches doc to this frame: enables the view, sets the caption unless in OLE server
        /// mode, reapplies the theme, hands the document to the engine and connects the task view
        /// when the review workspace exists. A non-empty path is reported through NotifyDRMMessage.
        /// </summary>
        public override void SetDocument(HwordDocProxy doc, string filePath)
        {
            FrameView.IsEnabled = true;
            FrameView.DocProxy = doc;
            doc.AddFrame(FrameProxy);
            if (!IsOleServerMode())
            {
                SetCaptionTitle(doc);
            }
            SetThemeInfo();
            FrameProxy.SetDocument(doc);
            HwordTrackChangeWS trackChangeWS = FrameWindow.WorkspaceManager.Find(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Review, false) as HwordTrackChangeWS;
            if (trackChangeWS != null)
            {
                FrameProxy.SetTaskView();
            }
            if (!string.IsNullOrEmpty(filePath))
            {
                HwordApp.Instance.EngineSiteProxy.NotifyDRMMessage(4u, filePath);
            }
        }

        /// <summary>
        /// Shows the save dialog and returns the chosen path, upper-case format and save flags.
        /// Filter and suggested name depend on the case: block save, an untitled, template or
        /// autosaved document, or an existing file whose extension picks the filter. Returns false
        /// when the dialog is cancelled or the choice would overwrite this same open document.
        /// </summary>
        public override bool DoSaveFileDlg(ref string path, ref string format, ref HwordDefine.SaveAttr saveattr, ref int filterIndex)
        {
            HwordDocProxy pDoc = Document;
            bool isTemplateDoc = pDoc.GetDocumentType() == 1;
            bool isAutoSavedFile = HwordUtil.IsAutoSavedFile(pDoc.GetFilePath());
            string fileName = string.Empty;
            string directory = string.Empty;

            if (saveattr == HwordDefine.SaveAttr.BLOCK)
            {
                s_nFilterIndex = HwordFileDialogManager.Type.FileSaveBlock;
                fileName = "";
            }
            else if (pDoc.GetFilePath().Length == 0 || isTemplateDoc || isAutoSavedFile)
            {
                s_nFilterIndex = HwordFileDialogManager.Type.FileSave;
                string title = Marker.GetTextNoBreak();
                // The suggestion is the document's leading text cut before the earliest of the
                // last occurrences of the invalid characters. For example "Report: Q3 plan." has
                // its last ':' at 6 and last '.' at 15, giving Report; "?Notes" has its cut at 0
                // and gives Notes. Type 0x40 documents and empty text use the document title.
                if (title.Length > 0 && pDoc.GetDocumentType() != 0x40)
                {
                    // 문서 첫 문장을 파일 이름으로 제안합니다.
                    title = title.Trim(' ');
                    int cutIndex = -1;
                    char[] invalidChars = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '\t', '.' };
                    for (int i = 0; i < invalidChars.Length; i++)
                    {
                        int charIndex = title.LastIndexOf(invalidChars[i]);
                        if (charIndex != -1 && (cutIndex == -1 || charIndex < cutIndex))
                        {
                            cutIndex = charIndex;
                        }
                    }
                    if (cutIndex == 0)
                    {
                        title = title.Substring(1);
                    }
                    else if (cutIndex > 0)
                    {
                        title = title.Substring(0, cutIndex);
                    }
                }
                else
                {
                    title = pDoc.GetTitle();
                    if (pDoc.GetDocumentType() == 0x40)
                    {
                        title = Path.GetFileNameWithoutExtension(title);
                    }
                }
                fileName = title;
            }
            else
            {
                // For an existing file the filter follows the path's extension in upper case; DOC
                // and DOT share a filter and unknown extensions use the generic one. The dialog
                // starts in that folder with that name.
                string docPath = path;
                string docExtension = Path.GetExtension(docPath).Substring(1).ToUpper();
                if (docExtension == "DOC" || docExtension == "DOT")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveDOC;
                }
                else if (docExtension == "HWDT")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHWDT;
                }
                else if (docExtension == "HWP")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHWP;
                }
                else if (docExtension == "TXT")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveTXT;
                }
                else if (docExtension == "ODT")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveODT;
                }
                else if (docExtension == "HTML")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHTML;
                }
                else if (docExtension == "HTM")
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSaveHTM;
                }
                else
                {
                    s_nFilterIndex = HwordFileDialogManager.Type.FileSave;
                }
                fileName = Path.GetFileNameWithoutExtension(docPath);
                directory = Path.GetDirectoryName(docPath);
            }

            HwordFileDialogManager.HwordFileDialogInfo dialogInfo = null;
            HwordFileDialogManager.Instance.IsReadOnly = Document.GetReadOnlyMode() || Document.GetReadOnlyFile();
            if (!HwordFileDialogManager.Instance.OnPopupDialog(s_nFilterIndex, directory, fileName, out dialogInfo, GetWindowHandle()))
            {
                return false;
            }
            if (dialogInfo == null)
            {
                return false;
            }
            // Per-page and HTML choices add flags to saveattr, keeping the caller's bits.
            if (dialogInfo.IsSavePerPage)
            {
                saveattr = saveattr | HwordDefine.SaveAttr.HTML_SAVE_PER_PAGE;
            }
            if (dialogInfo.Extension == ".html")
            {
                saveattr = saveattr | HwordDefine.SaveAttr.HTML_SAVE_RICH_WEB_PAGE;
            }
            else if (dialogInfo.Extension == ".htm;*.html")
            {
                saveattr = saveattr | HwordDefine.SaveAttr.HTML_SAVE_FILTERED_PAGE;
            }
            path = dialogInfo.FileName;
            filterIndex = dialogInfo.FilterIndex;

            // Saving over the open file itself is refused, with its own error for read-only
            // documents.
            if (IsOpenedDoc(path, HwordDefine.OpenAttr.DOCUMENT_OPEN) && path.Equals(pDoc.GetFilePath()))
            {
                if (pDoc.GetReadOnlyFile() || pDoc.GetReadOnlyMode())
                {
                    HwordApp.Framework.ErrorMessageUsingKey("IDS_CannotSaveReadOnlyFileUnderTheSameName");
                    return false;
                }
                StringBuilder message = new StringBuilder();
                message.AppendFormat(HwordApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC", default(ContainerType)), path);
                HwordApp.Framework.WarningMessage(message.ToString());
                return false;
            }

            // The format is the upper-case extension without its dot, such as PDF; a PDF chosen
            // with save-and-open is opened after selection.
            format = Path.GetExtension(path).Substring(1).ToUpper();
            if (format != null && format.CompareTo("PDF") == 0 && dialogInfo.SaveAndOpen)
            {
                OfficeUtil.OpenPdfFile(HwordApp.Instance.FrameEngine.ControlEngine, path);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Looks up a workspace by id, passing false as Find's second argument; null when absent or
        /// not a WorkspaceItem.
        /// </summary>
        private WorkspaceItem FindWorkspace(string id)
        {
            WorkspaceItem ws = FrameWindow.WorkspaceManager.Find(id, false) as WorkspaceItem;
            return ws;
        }

        /// <summary>
        /// Enables and disables workspaces for the document state. It acts only for Preview,
        /// ActiveFrameChanged, DocumentProtChanged or ReloadWorkspace flags, refreshes the cached
        /// lookups and returns when a required workspace is missing. Preview closes the open
        /// workspaces once, and leaving preview reopens them.
        /// </summary>
        public void UpdateWorkspaces(int updateFlags)
        {
            if (!FrameWindow.WorkspaceManager.IsValid)
            {
                return;
            }
            bool reloadWorkspace = HwordUpdaterFlag.IsContain(updateFlags, HwordUpdaterFlag.ReloadWorkspace);
            if (!HwordUpdaterFlag.IsContain(updateFlags, HwordUpdaterFlag.Preview) &&
                !HwordUpdaterFlag.IsContain(updateFlags, HwordUpdaterFlag.ActiveFrameChanged) &&
                !HwordUpdaterFlag.IsContain(updateFlags, HwordUpdaterFlag.DocumentProtChanged) &&
                !reloadWorkspace)
            {
                return;
            }

            if ((wsDic == null) || reloadWorkspace)
                wsDic = FindWorkspace(WorkSpaceID.IDC_WORKSPACE_Dic);
            if (wsDic == null)
                return;

            // The dictionary workspace follows its updater's enabled state.
            var dicDlgUpdater = new DicDlgUpdater();
            wsDic.IsDisabled = (dicDlgUpdater.GetIsEnabled() == false);

            if ((wsBackground == null) || reloadWorkspace)
                wsBackground =FindWorkspace(WorkSpaceID.IDC_Background);
            if (wsBackground == null)
                return;
            if ((wsClipboard == null) || reloadWorkspace)
                wsClipboard = FindWorkspace(WorkSpaceID.IDC_ClipboardWorkspace);
            if (wsClipboard == null)
                return;
            if ((wsFind == null) || reloadWorkspace)
                wsFind = FindWorkspace(WorkSpaceID.IDC_WORKSPACE_Find);
            if (wsFind == null)
                return;
            if ((wsRestrictEditing == null) || reloadWorkspace)
                wsRestrictEditing = FindWorkspace(WorkSpaceID.IDC_WORKSPACE_RestrictEditing);
            if (wsRestrictEditing == null)
                return;
            if ((wsObjectPropertyDlg == null) || reloadWorkspace)
                wsObjectPropertyDlg = FindWorkspace(WorkSpaceID.IDC_WORKSPACE_ObjectPropertyDlg);
            if (wsObjectPropertyDlg == null)
                return;
            if ((wsStyle == null) || reloadWorkspace)
                wsStyle = FindWorkspace(WorkSpaceID.IDC_WS_Style);
            if (wsStyle == null)
                return;
            if ((wsReview == null) || reloadWorkspace)
                wsReview = FindWorkspace(WorkSpaceID.IDC_WORKSPACE_Review);
            if ((wsTranslate == null) || reloadWorkspace)
                this.wsTranslate = FindWorkspace(HwordDefine.WorkSpaceID.IDC_WORKSPACE_Translate);
            if ((wsObjectSelection == null) || reloadWorkspace)
                wsObjectSelection = FindWorkspace(WorkSpaceID.IDC_ObjectSelection);

            // The open workspace ids are saved before closing, so OpenSavedWorkspace can reopen
            // the same set once preview ends.
            if (FrameMode == HwordDefine.FrameModeFlag.Preview)
            {
                if (!wasPreviewMode)
                {
                    this.FrameWindow.WorkspaceManager.SaveOpeningWorkspacesId();
                    this.FrameWindow.WorkspaceManager.CloseAllWorkspaces();
                    wasPreviewMode = true;
                }
                return;
            }

            if (wasPreviewMode)
            {
                this.FrameWindow.WorkspaceManager.OpenSavedWorkspace();
            }
            wasPreviewMode = false;

            // The translate and object-selection workspaces are needed from here on, and the
            // review workspace is touched only when it exists.
            if (wsTranslate == null || wsObjectSelection == null)
            {
                return;
            }

            // The DisableOnlineService option turns the translate workspace off.
            if (HwordApp.Framework.IsOption("DisableOnlineService"))
            {
                wsTranslate.IsEnabled = false;
            }

            // A read-only document disables the editing workspaces, and any other document enables
            // them unless its protection below disables them again.
            if (Document != null)
            {
                if (Document.GetReadOnlyMode())
                {
                    wsStyle.IsDisabled = true;
                    wsObjectPropertyDlg.IsDisabled = true;
                    wsTranslate.IsDisabled = true;
                    wsBackground.IsDisabled = true;
                    wsClipboard.IsDisabled = true;
					wsObjectSelection.IsDisabled = true;
                    return;
                }
                wsStyle.IsDisabled = false;
                wsObjectPropertyDlg.IsDisabled = false;
                wsTranslate.IsDisabled = false;
                wsBackground.IsDisabled = false;
                wsClipboard.IsDisabled = false;
				wsObjectSelection.IsDisabled = false;
            }
            // Protection that allows editing enabled parts only disables the editing workspaces
            // and review; any other state enables them. A missing protection item counts as 0.
            if (Marker != null)
            {
                HncParameterSet param = Marker.GetDocumentProtection();

                int isProtEnable = 0;
                int editComment = 0;
                if (param.ItemExist((int)HwordActionParam.EN_PROTECT_USE_PROTECTION))
                {
                    isProtEnable = param.GetInt((int)HwordActionParam.EN_PROTECT_USE_PROTECTION);
                }
                if (param.ItemExist((int)HwordActionParam.EN_CAN_EDIT_ENABLED_PART_ONLY))
                {
                    editComment = param.GetInt((int)HwordActionParam.EN_CAN_EDIT_ENABLED_PART_ONLY);
                }

                if (isProtEnable == 1 && editComment == 1)
                {
                    wsStyle.IsDisabled = true;
                    if (wsReview != null)
                        wsReview.IsDisabled = true;
                    wsObjectPropertyDlg.IsDisabled = true;
                    wsTranslate.IsDisabled = true;
                    wsBackground.IsDisabled = true;
                    wsClipboard.IsDisabled = true;
					wsObjectSelection.IsDisabled = true;
                    return;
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

        #region Dlg/Properties

        private Hnc.Controls.Views.View FindStatusBar(string id)
        {
            if (FrameWindow.StatusBarPanel == null)
            {
                return null;
            }
            return FrameWindow.StatusBarPanel.Find(id, true);
        }

        #endregion

        /// <summary>
        /// After a mail merge saves its result, the file is opened in a new FileOpen frame, not
        /// shown when it is for printing. On success the layout is built and the print dialog runs
        /// for the active frame's marker; the new frame is closed whether or not the open
        /// succeeded.
        /// </summary>
        public override void OnMailMergeFileSaved(string filePath , bool isPrint)
        {
            HwordFrame hwordFrame = HwordBaseFrameManager<HwordEditorFrame>.Instance.CreateFrame(HwordDefine.FrameModeFlag.FileOpen);
            if (hwordFrame != null)
            {
                HwordDefine.OpenAttr openAttr = isPrint ? HwordDefine.OpenAttr.PRINTFILE_OPEN : 0;
                if (hwordFrame.OpenDocument(filePath, HwordDefine.OpenType.OPEN_CURFRAME, openAttr))
                {
                    hwordFrame.ActiveView.GetMarkerProxy().MakeContentLayout(false);
                    HwordApp.ControlEngine.ActorManager.Run("PrintDlg", HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.Marker);
                }
                hwordFrame.CloseFrame();
            }
        }

        #region 저장 기능 관련
        /// <summary>
        /// Static, so the filter type set by DoSaveFileDlg is shared by all frames.
        /// </summary>
        private static HwordFileDialogManager.Type s_nFilterIndex = HwordFileDialogManager.Type.FileSave;
        #endregion
        /// <summary>
        /// Resets the spelling dialog when it is open as a modeless dialog.
        /// </summary>
        public void ResetSpellingDlg()
        {
            Dialog dlgForCheck = (Dialog)HwordApp.ControlEngine.DlgManager.GetModeless("SpellingDlg");

            if (dlgForCheck != null)
            {
                ((Hnc.Office.Dlg.SpellingDlg)dlgForCheck).ResetSpellingDlg();
            }
        }

		/// <summary>
		/// Each view of this frame gets an editor marker proxy.
		/// </summary>
		public override HwordMarkerProxy CreateMarker(HwordViewProxy viewProxy)
        {
            return new HwordEditorMarkerProxy(viewProxy);
        }
    }
}
