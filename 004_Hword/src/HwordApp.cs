/*
 * Acts as the process-wide application object of the word processor and the site the native
 * application proxy calls back into. The single instance is created lazily on first access to
 * Instance. Its constructor sets up the frame engine and the edit extension, and Init then
 * registers UI event handlers. The static manager accessors all reach the frame engine through
 * Instance. The native side is expected to go through CreateNativeInstance, InitAppEngine and
 * PostInitAppEngine in that order, and through ExitAppEngine at shutdown. ProcessShellCommand
 * turns command-line requests into frame creation, document opening, printing or OLE registration.
 * The remaining members forward security level and macro visibility settings and keep the
 * voice-control status labels up to date.
 */
using System;
using System.Windows;
using HncOfficeModule;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using Talretec.Static;
using Clipboard = Hnc.Office.Controls.Widgets.Clipboard;
using ContextMenu = Hnc.Controls.Views.ContextMenu;
using Label = Hnc.Controls.Widgets.Label;
using List = Hnc.Controls.Widgets.List;
using Widget = Hnc.Controls.Widgets.Widget;

namespace Hword
{
	public sealed partial class HwordApp : IHwordAppSiteProxy
	{
		/// <summary>
		/// These two property ids work as a pair. Each style-list context-menu handler sets one of
		/// them to -1 and the other to the list's executed index, which tells the engine which kind
		/// of list the index belongs to.
		/// </summary>
		private const uint DocStylePropertyId = 112;
		private const uint StyleTypePropertyId = 113;

		/// <summary>
		/// Assigned inside Instance before Init runs, so the static accessors that Init uses
		/// resolve to this same object instead of constructing a second one.
		/// </summary>
		private static HwordApp s_Instance = null;
        /// <summary>
        /// Records that ClearNativeMemory has run at least once, so later calls that pass isFirst
        /// as true are skipped.
        /// </summary>
        private bool m_ClearMemory = false;

        /// <summary>
        /// Resolved again on every access, so it always follows the frame that is active at that
        /// moment. It needs an active frame to exist.
        /// </summary>
        public static HwordMarkerProxy Marker
        {
            get { return HwordFrameManager.Instance.ActiveFrame.Marker; }
        }

		public static HwordApp Instance
		{
			get
			{
				if( s_Instance == null ) {
					s_Instance = new HwordApp();
					s_Instance.Init();
				}

				return s_Instance;
			}
		}

        public HwordAppProxy AppProxy { get; private set; }
		public CHwordEngineSiteProxy EngineSiteProxy { get; private set; }

		public HwordAppProperty AppProperty { get; set; }

		public HwordFrameEngine FrameEngine { get; private set; }
		public FrameEngine BaseFrameEngine{ get; set; }
		public HwordAppMain AppMain { get; set; }


		/// <summary>
		/// Every static accessor below goes through Instance. The first use of any of them
		/// therefore creates and initializes the singleton.
		/// </summary>
		public static CommandManager CommandManager
		{
			get { return Instance.FrameEngine.CommandManager; }
		}

		public static UxXmlLoader UxXmlLoader
		{
			get { return Instance.FrameEngine.UxXmlLoader; }
		}

		public static FrameManager FrameManager
		{
			get { return Instance.FrameEngine.FrameManager; }
		}

		public static DataSourceManager DataSourceManager
		{
			get { return Instance.FrameEngine.DataSourceManager; }
		}

		public static Engine ControlEngine
		{
			get { return Instance.FrameEngine.ControlEngine; }
		}

        /// <summary>
        /// The `as` cast yields null when the framework is of another type.
        /// </summary>
        public static HwordOfficeFramework Framework{
            get { return ControlEngine.Framework as HwordOfficeFramework; }
        }

		public static ContextMenuManager ContextMenuManager
		{
			get { return Instance.FrameEngine.ControlEngine.ContextMenuManager; }
		}

		public static ActorManager ActorManager
		{
			get { return Instance.FrameEngine.ControlEngine.ActorManager; }
		}

		public static UpdaterManager UpdaterManager
		{
			get { return Instance.FrameEngine.ControlEngine.UpdaterManager; }
		}

		public static StringManager StringManager
		{
			get { return Instance.FrameEngine.ControlEngine.StringManager; }
		}

		public static PathManager PathManager
		{
			get { return Instance.FrameEngine.ControlEngine.PathManager; }
		}

		public static ImageManager ImageManager
		{
			get { return Instance.FrameEngine.ControlEngine.ImageManager; }
		}

		public static SkinManager SkinManager
		{
			get { return Instance.FrameEngine.ControlEngine.SkinManager; }
		}

		public static HwordRecentManager RecentManager
		{
			get { return ControlEngine.RecentManager as HwordRecentManager; }
		}

        public ShapeEngineResSite ShapeEngineResSite { get; private set; }
        public UIEngineResSite UIEngineResSite { get; private set; }
        public EditorResSite EditorResSite { get; private set; }
        public ChartResSite ChartResSite { get; private set; }
        public DiagramEngineResSite DiagramResSite { get; private set; }
		public CHwordEngineProxy EngineProxy { get; private set; }
        public HwordVBAMacroMgrProxy VBAMacroMgrProxy { get; private set; }
        public static HwordDefine.FrameErrorType LastError { get; set; }

		/// <summary>
		/// Private, so the only instance comes from Instance. The edit extension is started with
		/// the new frame engine's control engine.
		/// </summary>
		private HwordApp()
		{
			AppProperty = new HwordAppProperty();
			FrameEngine = new HwordFrameEngine();

			EditExt.Instance.Start(FrameEngine.ControlEngine, new OfficeEditExtSite(FrameEngine.ControlEngine));
		}

		/// <summary>
		/// The resource sites are created first because they are passed into the HwordAppProxy
		/// constructor. If the native instance is invalid, the method returns false before this
		/// object is registered as the app site.
		/// </summary>
		public bool CreateNativeInstance(bool embedded)
		{
			ShapeEngineResSite = new ShapeEngineResSite(ControlEngine);
			UIEngineResSite = new UIEngineResSite(ControlEngine);
			EditorResSite = new EditorResSite(ControlEngine);
			ChartResSite = new ChartResSite(ControlEngine);
			DiagramResSite = new DiagramEngineResSite(ControlEngine);

            EngineProxy = new CHwordEngineProxy();
            VBAMacroMgrProxy = new HwordVBAMacroMgrProxy();

            AppProxy = new HwordAppProxy(FrameEngine.ControlEngine.Framework as IOfficeFrameworkSiteCli,
											ShapeEngineResSite,
											UIEngineResSite,
											EditorResSite,
											ChartResSite,
											DiagramResSite);

			if( AppProxy.IsValidNativeInstance() == false ) {
				return false;
			}

			AppProxy.SetAppSite(this);
			return true;
		}

		/// <summary>
		/// Requires a successful CreateNativeInstance, because AppProxy is used immediately.
		/// EngineSiteProxy is created before the Init calls, since the security-level and
		/// macro-visibility steps return early while it is null.
		/// </summary>
		public void InitAppEngine()
		{
			AppProxy.InitInstance();
			EngineSiteProxy = new CHwordEngineSiteProxy();

			InitSecurityLevel();

            InitMacroVisibility();

            InitOnlineAutoSave();
		}

		public bool PostInitAppEngine()
		{
			return AppProxy.PostInitInstance();
		}

		/// <summary>
		/// ExitInstance runs before Dispose. Setting the proxies to null makes a repeated call skip
		/// those steps.
		/// </summary>
		public void ExitAppEngine()
		{
			AppMain = null;

#region Release Managed Memory
            if (AppProxy != null)
				AppProxy.ExitInstance();

			if( AppProxy != null) {
				AppProxy.Dispose();
				AppProxy = null;
			}
#endregion

            if( EngineSiteProxy != null )
			{
				EngineSiteProxy.Dispose();
				EngineSiteProxy = null;
			}

#region 바로가기 경로를 변경할 경우, BCI 가 남아있는 문제 수정
            HncWebBrowserUtil.Shutdown();
			HncWebBrowserUtil.Close();
#endregion
        }

		/// <summary>
		/// A call with isFirst true runs only if no earlier clear happened. A call with isFirst
		/// false always clears. For example, calling (false) and then (true) clears only once.
		/// </summary>
		public void ClearNativeMemory(bool isFirst)
		{
			if (isFirst == true && m_ClearMemory == true)
				return;

            m_ClearMemory = true;

			AppProxy.ClearMemory();
		}

		/// <summary>
		/// Binds control ids and event names to static handlers. IDC_FormatStyleToolBoxGallery and
		/// IDC_FormatStyleList share one handler.
		/// </summary>
		public void RegisterEvent()
		{
			// clipboard initialize, uninitialize
			FrameManager.RegisterEventHandler("IDC_Clipboard", "Initialized", clipboard_Initialized);
			FrameManager.RegisterEventHandler("IDC_Clipboard", "Uninitialized", clipboard_Uninitialized);

            // insertshape gallery context menu
            FrameManager.RegisterEventHandler("IDC_InsertShapeToolBoxGallery", "ExecuteContextMenu", InsertShapeToolBoxGallery_ExecuteContexMenu);

            FrameManager.RegisterEventHandler("IDC_FontNameCombo", "DropDownOpened", FontNameCombo_DropDownOpened);
            FrameManager.RegisterEventHandler("IDC_FormatStyleToolBoxGallery", "ExecuteContextMenu", FormatStyleList_ExecuteContexMenu);
			FrameManager.RegisterEventHandler("IDC_FormatStyleList", "ExecuteContextMenu", FormatStyleList_ExecuteContexMenu);
			FrameManager.RegisterEventHandler("IDC_WS_StyleList", "ExecuteContextMenu", WSStyleList_ExecuteContexMenu);
		}

		public void RegisterDRMModule()
		{
			AppProxy.RegisterDRMModule();
		}

		/// <summary>
		/// Senders that are not a Clipboard are ignored.
		/// </summary>
		public static void clipboard_Initialized(object sender, EventArgs eventArgs)
		{
			Clipboard clipboard = sender as Clipboard;

			if( clipboard != null ) {
				HwordApp.Instance.AppProxy.RegisterClipboardSite(clipboard);
			}
		}

		/// <summary>
		/// The sender is cast directly, so this handler expects it to be the Clipboard that was
		/// registered on initialization.
		/// </summary>
		static void clipboard_Uninitialized(object sender, EventArgs eventArgs)
		{
			HwordApp.Instance.AppProxy.UnregisterClipboardSite((Clipboard)sender);
		}

        /// <summary>
        /// Opens the insert-shape menu only when the arguments are ViewEventArgs. The first added
        /// data is used as the target widget.
        /// </summary>
        private static void InsertShapeToolBoxGallery_ExecuteContexMenu(object sender, EventArgs eventArgs)
        {
            Widget widget = sender as Widget;
            ViewEventArgs viewEventArgs = eventArgs as ViewEventArgs;

            if (viewEventArgs != null)
            {
                ContextMenuManager.Open("IDC_InsertShapeMenu", widget, viewEventArgs.AddedDatas[0] as Widget, false);
            }
        }

		/// <summary>
		/// The list is the sender itself or, failing that, the first added data of the event.
		/// StyleType is cleared to -1 and DocStyle receives the index before the shared style menu
		/// opens.
		/// </summary>
		static private void FormatStyleList_ExecuteContexMenu(object sender, EventArgs eventArgs)
		{
			Widget widget = sender as Widget;
			List FormatStyleList = widget as List;
			if (FormatStyleList == null)
			{
				ViewEventArgs viewEventArgs = eventArgs as ViewEventArgs;
				FormatStyleList = viewEventArgs.AddedDatas[0] as List;
			}

			if (FormatStyleList != null)
			{
				Instance.EngineSiteProxy.SetProperty(StyleTypePropertyId, -1);
				Instance.EngineSiteProxy.SetProperty(DocStylePropertyId, FormatStyleList.ExecuteIndex);
				ContextMenuManager.Open("IDC_FormatStyleMenu", widget, FormatStyleList, false);
			}
		}

		/// <summary>
		/// Mirrors the format-style handler with the roles swapped: DocStyle is cleared to -1 and
		/// StyleType receives the list's executed index. It opens the same menu.
		/// </summary>
		static private void WSStyleList_ExecuteContexMenu(object sender, EventArgs eventArgs)
		{
			Widget widget = sender as Widget;
			List FormatStyleList = null;
			var list = widget as List;

			if (list == null)
			{
				var viewEventArgs = eventArgs as ViewEventArgs;
				FormatStyleList = viewEventArgs.AddedDatas[0] as List;
			}
			else
			{
				FormatStyleList = widget as List;
			}

			if (FormatStyleList != null)
			{
				Instance.EngineSiteProxy.SetProperty(DocStylePropertyId, -1);
				Instance.EngineSiteProxy.SetProperty(StyleTypePropertyId, FormatStyleList.ExecuteIndex);
				ContextMenuManager.Open("IDC_FormatStyleMenu", widget, FormatStyleList, false);
			}
		}

        /// <summary>
        /// Only registration, unregistration and the embedded flag are handled here, and every
        /// other command is ignored. ProcessShellCommand also sets the embedded flag for
        /// appEmbedded.
        /// </summary>
        public void PreProcessShellCommand(CommandParser commandParser)
        {            
            switch (commandParser.ShellCommand)
            {
                case CommandParser.ShellCommandType.AppRegister:
                    AppProxy.RegisterServer(true);
                    break;

                case CommandParser.ShellCommandType.AppUnregister:
                    AppProxy.RegisterServer(false);
                    break;

                case CommandParser.ShellCommandType.appEmbedded:
                    AppProxy.SetEmbedded(true);
                    break;
            }
        }

        /// <summary>
        /// A minimized window is restored first, so that activating it brings it into view before
        /// focus moves to the main view.
        /// </summary>
        public void RestoreAndActiveFrame(HwordFrame frame)
        {
            if (frame.FrameWindow.WindowState == WindowState.Minimized)
            {
                frame.FrameWindow.WindowState = WindowState.Normal;
            }

            frame.FrameWindow.Activate();
            frame.SetFocusMainView();
        }


		/// <summary>
		/// Returns false only from FileOpen, when a resolved path is empty or no file was opened.
		/// Every other command, including ones not listed, returns true.
		/// </summary>
		public bool ProcessShellCommand(CommandParser commandParser)
		{
			switch (commandParser.ShellCommand)
			{
				case CommandParser.ShellCommandType.FileNew:
                    // A new frame is created when there is no active frame, when more than one
                    // frame exists, or when the single frame already has a document. Otherwise the
                    // existing frame is reused.
                    HwordFrame newFrame = HwordFrameManager.Instance.ActiveFrame;

                    if (newFrame == null || HwordFrameManager.Instance.GetFrameCount() > 1)
                    {
                        //Active Frame 이 존재하지 않거나 문서가 2개이상으로 열려있으면, 
                        //새로운 Frame 을 생성
                        newFrame = HwordFrameManager.Instance.CreateFrame();
                    }
                    else if (newFrame.FrameWindow.Launcher.IsShow())
                    {
                        //Active Frame 에 Launcher 가 켜져 있으면 Launcher를 최상위로 표시하고 활성화
                        RestoreAndActiveFrame(newFrame);
                    }
                    else if (newFrame.Document == null)
                    {
                        //현재 열려있는 Frame 에 문서가 없다면 Launcher 를 표시
                        //이 때 문서를 열면 Closing 되면서 새로운 Frame 을 생성함. (OpenDocument of HwordFrame())
                        RestoreAndActiveFrame(newFrame);

                        if (((Hnc.Controls.Manager.RecentManager)RecentManager).GetLauncherDontShowAgain(PathManager.AppName) == false)
                        {
                            if (FrameManager.CurrentFrame.Launcher != null)
                            {
                                // The frame's closed handler is attached before the launcher is
                                // shown, so closing the launcher reaches the frame.
                                FrameManager.CurrentFrame.Launcher.Closed += newFrame.CurrentFrameLauncher_Closed;

                                FrameManager.CurrentFrame.Launcher.Show(null, true);
                            }
                        }
                        else
                        {
                            newFrame.NewDocument();
                        }
                    }
                    else
                    {
                        newFrame = HwordFrameManager.Instance.CreateFrame();
                    }

					newFrame.FrameWindow.Activate();
					if (newFrame.ActiveView != null)
					{
						newFrame.ActiveView.FocusViewHost();
					}
                    
		            newFrame.SetFocusMainView();

					break;

                case CommandParser.ShellCommandType.FileOpen:

                    //파일 Open 인 경우, 인자로 넘어온 파일들을 모두 탐색해서
                    //이상이 없으면 추가로 열어줌
                    bool IsLogOnDocOpen = false;
                    int  OpenFileIndex = 0;

                    // When no frame exists, one is created in NormalNoRuncher mode so the files
                    // open without a launcher.
                    HwordFrame openFileFrame = HwordFrameManager.Instance.ActiveFrame;

                    if (HwordFrameManager.Instance.GetFrameCount() == 0)
                    {
                        openFileFrame = HwordFrameManager.Instance.CreateFrame(HwordDefine.FrameModeFlag.NormalNoRuncher);
                    }

                    // The frame is marked as opening a document before its launcher is closed.
                    openFileFrame.IsOpeningDocument = true;

                    if( openFileFrame.FrameWindow != null ) {
						openFileFrame.FrameWindow.Launcher.Close();
					}

                    string[] paths = commandParser.SourcePaths;
                    string strPath = "";
                    int nOption = 0;

                    // strPath and nOption are declared outside the loop, so their values carry
                    // from one path to the next.
                    foreach(string path in paths)
                    {
                        if (HwordNativeUtilFuncCaller.IsNetfficeProtocol(path) == true)
                        {
                            uint protocolTypeStatus = HwordNativeUtilFuncCaller.ConvertNetfficeProtocolToUrl(path, ref strPath);
                            // Only status 0x01 changes the open option, to roaming open. The other
                            // statuses show an error, and the path is then checked as usual.
                            switch (protocolTypeStatus)
                            {
                                // 0x1
                                case 0x01:
                                    nOption = (int)HwordDefine.OpenAttr.ROAMING_OPEN;
                                    break;

                                // 0x2
                                case 0x02:
                                    Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_ACCOUNT_NOT_MATCH");
                                    break;

                                // 0x3
                                case 0x03:
                                    Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_CONVERTING_USER_CANCEL");
                                    break;

                                default :
                                    Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_CONVERTING_FAIL");
                                    break;
                            }
                        }
                        else
                        {
                            strPath = path;
                        }

                        // An empty path closes the current frame and returns at once, leaving any
                        // remaining paths unopened.
                        if (string.IsNullOrEmpty(strPath) == true)
                        {
                            if (openFileFrame != null)
                            {
                                openFileFrame.CloseFrame();
                            }
                            return false;
                        }

                        // A too-many-windows failure resets LastError and leaves the loop. Any
                        // other failure moves on to the next path.
                        if (openFileFrame.OpenDocument(strPath, OpenFileIndex, nOption) == false)
                        {
                            if (LastError == HwordDefine.FrameErrorType.FrameError_TooManyWindow)
                            {
                                LastError = HwordDefine.FrameErrorType.FrameError_NoError;
                                break;
                            }
                        }
                        else
                        {
                            IsLogOnDocOpen = true;
                        }

                        // Re-read because opening can change which frame is active. The refreshed
                        // frame is then laid out, repainted and focused.
                        openFileFrame = HwordFrameManager.Instance.ActiveFrame;
                        if (openFileFrame != null)
                        {                            
                            openFileFrame.FrameWindow.UpdateLayout();

                            openFileFrame.UpdateRullerInfo();

                            openFileFrame.FrameProxy.UpdateAllWindow();

                            NativeMethods.UpdateWindow(openFileFrame.FrameWindow.GetWindowHandle(true));

                            openFileFrame.FrameWindow.Activate();

                            if (openFileFrame.ActiveView != null)
                            {
                                openFileFrame.ActiveView.FocusViewHost();
                            }

                            openFileFrame.SetFocusMainView();
                        }
                    }

                    // 파일로드 실패시 warningMessage 왔다갔다
                    if (!IsLogOnDocOpen)
                    {
                        // Reached when no path opened successfully. The frame is closed and
                        // failure is reported.
                        if (openFileFrame != null)
                        {
                            openFileFrame.CloseFrame();
                        }
                        return false;
                    }

                    break;

                case CommandParser.ShellCommandType.FileVfs:
                    // When no frame exists, a FileOpen-mode frame is created. After opening, the
                    // active frame is the one that is shown.
                    HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                    if (HwordFrameManager.Instance.GetFrameCount() == 0)
                    {
                        frame = HwordFrameManager.Instance.CreateFrame(HwordDefine.FrameModeFlag.FileOpen);
                    }

                    //  VFS 주소를 분석하여 local store에 있을 경우 local store의 path를 가져오고
                    //  없을 경우 VFS store로부터 파일을 다운로드한다.
                    var strFilePath = commandParser.SourcePath;
                    HwordNativeUtilFuncCaller.DecodeVfsPath(ref strFilePath);

                    frame.OpenDocument(strFilePath, 0, 0);

                    frame = HwordFrameManager.Instance.ActiveFrame;
                    frame.ShowFrame(true);

                    break;

                /* For 3rd Party Automation */
                case CommandParser.ShellCommandType.appAutomated:
                    // Automation mode gets a frame before the class and document objects are
                    // registered.
                    HwordFrameManager.Instance.CreateFrame();

                    AppProxy.RegisterClassObjects();
                    AppProxy.RegisterDocObject();
                    break;

                /* For OLE Server's Application Mode */
                case CommandParser.ShellCommandType.appEmbedded:
                    AppProxy.SetEmbedded(true);
                    // The embedded flag is set before the OLE server frame is created. The
                    // document object is registered even if frame creation returned null.
                    HwordFrame FrameServer = HwordFrameManager.Instance.CreateFrame(HwordDefine.FrameModeFlag.OleServerView);

                    if (FrameServer != null)
                    {
                        FrameServer.StartOleServerMode();
                    }
                    AppProxy.RegisterDocObject();
                    break;

                /* For Ole Register SelfServer */
                case CommandParser.ShellCommandType.AppRegister:
                    HwordFrameManager.Instance.CreateFrame();

                    AppProxy.RegisterServer(true);
                    break;

                /* For Ole Unregister SelfServer */
                case CommandParser.ShellCommandType.AppUnregister:
                    HwordFrameManager.Instance.CreateFrame();
                    AppProxy.RegisterServer(false);
                    break;

                /* For Auto Printing */
                case CommandParser.ShellCommandType.FilePrint:

                    // Printing uses a dedicated frame that is closed afterward, whether or not the
                    // document opened. A null printer name is passed here, while PrintTo passes
                    // the requested printer.
                    var printFrame = HwordFrameManager.Instance.CreateFrame();
                    if (printFrame != null)
                    {
                        var path = commandParser.SourcePath;
                        if (printFrame.OpenDocument(path, 1, 0))
                        {
                            printFrame.PrintDocFromShell(null, commandParser.PrintDefaultSetting);
                        }
                        printFrame.CloseFrame();
                    }
                    break;

                case CommandParser.ShellCommandType.FilePrintTo:
                    var printFrame1 = HwordFrameManager.Instance.CreateFrame();
                    if (printFrame1 != null)
                    {
                        var path = commandParser.SourcePath;
                        if (printFrame1.OpenDocument(path, 1, 0))
                        {
                            printFrame1.PrintDocFromShell(commandParser.PrinterName, commandParser.PrintDefaultSetting);
                        }
                        printFrame1.CloseFrame();
                    }
                    break;

                /* For Pdf Printing */
                case CommandParser.ShellCommandType.PrintPdfEx:
                    // Follows the same open, act, close pattern as the print commands.
                    var pdfFrame = HwordFrameManager.Instance.CreateFrame();
                    if (pdfFrame != null)
                    {
                        if (pdfFrame.OpenDocument(commandParser.SourcePath, 1, 0))
                        {
                            pdfFrame.PrintPdfExFromShell();
                        }
                        pdfFrame.CloseFrame();
                    }
                    break;

                /* For Auto TempleteOpen */
                case CommandParser.ShellCommandType.FileTempleteOpen:

                    bool isNewFrame = false;
                    HwordFrame templateFrame = HwordFrameManager.Instance.ActiveFrame;

                    // Only a frame created here is shown explicitly. An existing frame opens the
                    // template with OPEN_NEWFRAME.
                    if (HwordFrameManager.Instance.GetFrameCount() == 0)
                    {
                        isNewFrame = true;
                        templateFrame = HwordFrameManager.Instance.CreateFrame(HwordDefine.FrameModeFlag.FileOpen);
                    }

                    var templatePath = commandParser.SourcePath;
                    templateFrame.OpenDocument(templatePath, HwordDefine.OpenType.OPEN_NEWFRAME,
                                               HwordDefine.OpenAttr.TEMPLATEFILE_OPEN, false);

                    if (isNewFrame)
                    {
                        templateFrame.ShowFrame(true);
                    }
                    break;
			}

			return true;
		}

        public int GetFrameCount()
        {
            return HwordFrameManager.Instance.GetFrameCount();
        }

		public HwordFrameProxy GetFrameByIndex(int index)
		{
			HwordFrame frame = HwordFrameManager.Instance.GetAt(index);
			// Null is returned when the manager has no frame at that index.
			return ( frame == null ) ? null : frame.FrameProxy;
		}

		private void Init()
		{
			RegisterEvent();
		}

        public HwordFrameProxy GetActiveFrameProxy()
        {
            if (HwordFrameManager.Instance.ActiveFrame != null)
            {
                return HwordFrameManager.Instance.ActiveFrame.FrameProxy;
            }

            return null;
        }

		/// <summary>
		/// The stored level is applied only when it lies between 0 and 3. A stored 5, for instance,
		/// leaves the engine's current level unchanged.
		/// </summary>
		public void InitSecurityLevel()
		{
			if( EngineSiteProxy == null ) {
				return;
			}

			int security = RecentManager.GetSecurityLevel();
			if (0 <= security && security <= 3)
			{
                EngineSiteProxy.SetSecurityLevel(security);
            }
		}

		/// <summary>
		/// The reverse of InitSecurityLevel. The engine's level, if between 0 and 3, is written
		/// back to the stored settings.
		/// </summary>
		public void AddSecurityLevel()
		{
			if( EngineSiteProxy == null ) {
				return;
			}

            int security = EngineSiteProxy.GetSecurityLevel();
			if (0 <= security && security <= 3)
			{
				RecentManager.AddSecurityLevel(security);
			}
		}

        public void InitMacroVisibility()
        {
            if (EngineSiteProxy == null)
            {
                return;
            }

            // The DisableHwordMacro option maps to visibility 0, and its absence maps to 1.
            int macroVisibility = (Framework.IsOption("DisableHwordMacro") == true ? 0 : 1);
            EngineSiteProxy.SetMacroVisibility(macroVisibility);
        }

        public void Quit()
        {
            System.Windows.Application.Current.Shutdown();
        }

        public void BeginAgent(string message)
        {
        }

        public void EndAgent(string message)
        {
        }

        public void RunActor(string actorName)
        {
            ActorManager.Run(actorName, null);
        }

        #region HNetCom 음성명령
        /// <summary>
        /// HNetCom 서비스 초기화 (Application Init에서 수행)
        /// </summary>
        public void InitHNetComService()
        {
            // Does nothing while the control engine is missing. Otherwise it starts the
            // voice-control host and then installs the status handler.
            if (Instance.FrameEngine.ControlEngine == null)
                return;

            //수화기
            Instance.FrameEngine.StartVCServiceHost();
            Instance.FrameEngine.SetHNetCommunicateHandler(null, HNetStatusCommunicateHandler);
        }

        public void InitHNetComServiceManual()
        {
            // Builds the argument string "-F HFK_VC HFK_SI" for the manual host start.
            string parameterStr = string.Format("-F {0} {1}", "HFK_VC", "HFK_SI");

            Instance.FrameEngine.StartHNetHostServiceManual(parameterStr);
            Instance.FrameEngine.SetHNetCommunicateHandler(null, HNetStatusCommunicateHandler);
        }

        /// <summary>
        /// HNet 상태값 핸들러
        /// </summary>
        /// <param name="status"></param>
        /// <param name="functionKey"></param>
        void HNetStatusCommunicateHandler(object sender, int status, string functionKey)
        {
            // Only statuses 1, 2 and 5 are handled, and all others are ignored.
            if (status != 1 &&
                status != 2 &&
                status != 5)
                return;

            // For the voice or communication keys, the voice-status label is cleared in every
            // frame. The wait text is then set only on the active frame, and only for status 1
            // with HFK_VC. With status 2 and HFK_COM, all labels end up empty.
            if( functionKey.Equals("HFK_VC")
                || functionKey.Equals("HFK_COM"))
            {
                int nFrameCount = Instance.GetFrameCount();
                HwordFrame frame = null;
                Label voiceStatus = null;
                for (int i = 0; i<nFrameCount; i++)
                {
                    frame = HwordFrameManager.Instance.GetAt(i);
                    if (frame.FrameWindow != null)
                    {
                        voiceStatus = frame.FrameWindow.StatusBarPanel.Find("IDC_VoiceStatus", true) as Label;
                        if (voiceStatus != null)
                        {
                            voiceStatus.Caption = "";
                        }
                    }
                }

                frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame.FrameWindow != null)
                {
                    voiceStatus = frame.FrameWindow.StatusBarPanel.Find("IDC_VoiceStatus", true) as Label;
                }
                if ((voiceStatus != null) &&
                    status == 1 &&
                    functionKey.Equals("HFK_VC"))
                {
                    voiceStatus.Caption = "[" + StringManager.GetString("IDS_VoiceControlWait") + "]";
                }
            }
        }
        #endregion

		/// <summary>
		/// 사이트 드랍다운 메뉴가 사라질 때의 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void DramezaSpaceTitleBarButtonMenuContextMenu_Closed(object sender, RoutedEventArgs e)
		{
			ContextMenu ctxMenu = sender as ContextMenu;

			if (ctxMenu == null)
			{
				return;
			}

			// Unsubscribes itself so each opening of the menu triggers the online auto-save setup
			// only once, when that menu closes.
			ctxMenu.Closed -= DramezaSpaceTitleBarButtonMenuContextMenu_Closed;

			InitOnlineAutoSave();
		}
    }
}
