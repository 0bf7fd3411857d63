/*
 * Starts the word processor and keeps it to one running instance per executable path. Main parses
 * the command line, may show the splash and take the frame mutex, loads the A3Dll32.dll module
 * only when its SHA-256 matches, then calls AppStart. Run either hands the command line to a
 * matching running process and returns, or starts a WPF Application that runs until
 * FrameManager_AllFrameClosed or a failed startup calls Shutdown. StartApp can be reached again
 * through OpenFromOtherInstance, so it defers itself while a start is already in progress or a
 * system dialog is modal. The splash gets progress values 1, 5, 10, 15 and 20 along the way, and
 * the first loaded frame closes it.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Frame;
using Hnc.Office.Dlg;
using Talretec.Static;
using Hnc.Office.Util;
using MessageBox = System.Windows.MessageBox;

namespace Hword
{
	/// <summary>
	/// Hword 앱 실행 제어를 위한 Main 클래스입니다.
	/// </summary>
	public sealed partial class HwordAppMain
	{
		/// <summary>
		/// ProductName, VersionName and AppName go into the frame engine init, the recent-position
		/// lookup, the theme and culture lookup and the memory-mapped file calls, so every instance
		/// must use the same values to find each other's data.
		/// </summary>
		public const string ProductName = "hoffice";
		public const string VersionName = "110";
		public const string AppName	= "Hword";
		
		// 에이전트나 VBA의 Word.Application.Quit 을 통해 앱이 종료된 다음 새로운 인스턴스가
		// 뜨지 않도록 앱 종료까지 대기하기 위한 용도입니다.
		private const string AppMutexName = "HwordAppMain_" + VersionName;

		// 클로닝 작업 진행중 워드가 종료되는 것을 방지하기 위해 추가합니다.
		private const string AppFrameMutexName = AppMutexName + "_Frame";

		/// <summary>
		/// Window message id posted by a second instance to the running instance's frame window in
		/// Run; its lParam carries the key of the memory-mapped command line, or zero when there is
		/// none.
		/// </summary>
		public static uint UM_FILE_OPEN = OSUtil.AddUACWindowMessageFilter(1226u);

		private const int NO_USE_LOAD = 0;		// 블랙포트 미사용
		private const int SUCCESS_LOAD = 1;		// 블랙포트 로드 성공
		private const int FAIL_LOAD = -1;		// 블랙포트 로드 실패
		/// <summary>
		/// Holds FAIL_LOAD until Main stores the result of LoadBlackFort.
		/// </summary>
		private static int isLoadedBlackFort = FAIL_LOAD;

		private string unhandledExceptionMessage = "An error occured while running the program.\nDo you want to exit?";

		private const string _BLACKFORT_HASH_VALUE = "94561CC7B38F2E81E31708F3747769EE779503A515289C1B6ACAA2DD2C42A543";

		private const string _BFAMD_HASH_VALUE = "cf1e6ed6e6df8b9f058f792c5b1b82a4c0895f3373799ffce7d378e2c55da5ef";
		
		[DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)]string fileName);

		[DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
		private static extern void FreeLibrary(IntPtr hModule);

		[DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr GetModuleHandleW([MarshalAs(UnmanagedType.LPWStr)]string moduleName);

		/// <summary>
		/// BlackFort.dll 를 로드합니다.
		/// </summary>
		/// <returns>NO_USE_LOAD, SUCCESS_LOAD, FAIL_LOAD</returns>
		private static int LoadBlackFort()
		{
			// Order matters: the option check can turn the load off, an already mapped module is
			// accepted as is, and a file on disk is loaded only after its hash matches.
			if (!PreCheckBlackFort()) {
				return NO_USE_LOAD;
			}

			// GetModuleHandleW returns non-zero only if the module at this path is already in the
			// process, so no rehash or second LoadLibraryW is needed.
			IntPtr blackFortModule = GetModuleBlackFort();

			if (blackFortModule != IntPtr.Zero) {
				return SUCCESS_LOAD;
			}
			
			string path = string.Empty;
			GetPathBlackFort(ref path);

			if(string.IsNullOrEmpty(path))
				return FAIL_LOAD;

			if (!File.Exists(path))
				return FAIL_LOAD;

			// hash 값을 비교하여 검사한다.
			FileStream bfFS = null;
			System.Security.Cryptography.SHA256 sha256 = null;

			try
			{
				bfFS = new FileStream(path, FileMode.Open, FileAccess.Read);
				if(bfFS == null)
					return FAIL_LOAD;

				sha256 = new System.Security.Cryptography.SHA256Managed();
				// The hash is read from the whole file stream before the stream is closed; any
				// read or open error falls into the catch below and gives FAIL_LOAD.
				byte[] readedHashValue = sha256.ComputeHash(bfFS);

				bfFS.Close();
				bfFS.Dispose();
				bfFS = null;

				sha256.Clear();
				sha256.Dispose();
				sha256 = null;

				string tempHash = string.Empty;
				for (int i = 0; i < readedHashValue.Length; ++i)
				{
					// Each byte becomes two uppercase hex digits (0x0A gives "0A"), so a 32-byte
					// SHA-256 becomes a 64-character string in the same form as the stored
					// constant.
					tempHash += string.Format("{0:X2}", readedHashValue[i]);
				}

				if(string.IsNullOrEmpty(tempHash))
					return FAIL_LOAD;

				// A hash mismatch returns before LoadLibraryW, so a changed file is never mapped
				// into the process.
				if (tempHash.CompareTo(_BLACKFORT_HASH_VALUE) != 0)
					return FAIL_LOAD; // hash 값이 다르면 로드 시키지 않음.
			}
			catch (Exception)
			{
				if (bfFS != null)
				{
					bfFS.Close();
					bfFS.Dispose();
					bfFS = null;
				}

				if (sha256 != null)
				{
					sha256.Clear();
					sha256.Dispose();
					sha256 = null;
				}

				return FAIL_LOAD;
			}

			// The returned handle is not kept; the result is only the success code.
			IntPtr module = LoadLibraryW(path);

			if (module == IntPtr.Zero)
				return FAIL_LOAD;

			return SUCCESS_LOAD;
		}

		private static void UnLoadBlackFort()
		{
		}

		private static IntPtr GetModuleBlackFort()
		{
			string strPath = string.Empty;
			GetPathBlackFort(ref strPath);

			if(string.IsNullOrEmpty(strPath))
				return IntPtr.Zero;

			return GetModuleHandleW(strPath);
		}

		private static bool PreCheckBlackFort()
		{
			bool bRet = true;			
			// With DoNotVerify the folder path is returned even if it does not exist, and the file
			// checked is <AppData>\Hnc\User\Common\110\optionInfo.xml.
			string clientRoot = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify);
			string hncRoot = String.Format(@"{0}\Hnc\", clientRoot);
			string userRoot = String.Format(@"{0}User\", hncRoot);
			string optionInfo = String.Format(@"{0}Common\{1}\optionInfo.xml", userRoot, VersionName);

			if (string.IsNullOrEmpty(optionInfo)) return true;

			try
			{
				if (!File.Exists(optionInfo)) return true;
				
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				// XmlResolver is set to null so loading the file does not resolve external
				// entities or DTDs.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(optionInfo);

				string strCommonName = "Common";
				string strOptionName = "OptionInfo";
				string strNtoName = "DisableBlackFort";
				string strAttName = "value";

				System.Xml.XmlNode sinfoNode = xmlDocument.DocumentElement;
				if (sinfoNode == null) return true;

				System.Xml.XmlNode commonNode = sinfoNode.SelectSingleNode(strCommonName);
				if (commonNode == null) return true;

				System.Xml.XmlNode optionNode = commonNode.SelectSingleNode(strOptionName);
				if (optionNode == null) return true;
				
				System.Xml.XmlNode ntoNode = optionNode.SelectSingleNode(strNtoName);
				if (ntoNode == null) return true;

				if (ntoNode.Attributes[strAttName] == null)
					return true;

				// Only a value attribute that parses to 1 disables the load; a value such as "0"
				// or "2" keeps it on, and a value that won't parse throws into the empty catch,
				// which also keeps it on.
				int nto = int.Parse(ntoNode.Attributes[strAttName].Value);

				if (nto == 1) return false;
			}
			catch (System.Exception)
			{
			}

			return bRet;
		}

		private static void GetPathBlackFort(ref string blackFortPath)
		{
			// When the assembly location yields no directory, the application base directory is
			// used; the file name is then appended after a trailing backslash.
			string path = Assembly.GetExecutingAssembly().Location;
			string libpath = Path.GetDirectoryName(path);
			if (string.IsNullOrEmpty(libpath))
				libpath = AppDomain.CurrentDomain.BaseDirectory;
			if (libpath[libpath.Length - 1] != '\\') libpath += "\\";

			libpath = libpath + "\\A3Dll32.dll";
			
			blackFortPath = libpath;
		}

		#region Splash
		private static Hnc.SplashScreen.SplashScreen splash = null;
		private static bool isShowSplash = false;
		/// <summary>
		/// The isShowSplash guard makes later calls a no-op, so Main's early ShowSplash(1.0) wins
		/// over the one in StartApp.
		/// </summary>
		public static void ShowSplash(double progress = 0.0)
		{
			if (isShowSplash) return;

			// 최근 사용 정보에 저장된 창의 위치와 크기를 조사한다.
			Rect splashWindowRect = new Rect();
			Size posSize = new Size();
			Point posLocation = new Point();
			// When no saved position exists, splashWindowRect stays an empty Rect and
			// CoordinateUtil chooses the working area from that.
			if (RecentManager.GetFramePositionInfo(AppName, VersionName, ref posLocation, ref posSize))
				splashWindowRect = new Rect(posLocation, posSize);
						
			Rect monitorRect = CoordinateUtil.GetWorkingRect(splashWindowRect);

			ThemeInfo themeInfo = ThemeInfo.CreateThemeInfo(AppName, VersionName);
			string cultureName = PathManager.GetRealCultureName(null, themeInfo, AppName, VersionName);
			splash = new Hnc.SplashScreen.SplashScreen(
				AppName,
				themeInfo.UxXmlName == null ? PathManager.DefaultUxXmlName : themeInfo.UxXmlName,
				PathManager.DefaultUxXmlName,
				cultureName,
				PathManager.IsRtlCulture(cultureName),
				PathManager.ExeDir,
				monitorRect);
			
			splash.Show(progress);
			isShowSplash = true;
		}

		public static void UpdateSplashProgress(double value)
		{
			// Updates stop once Progress reaches 100; DoEvents pumps the message queue so the
			// splash repaints while the startup thread is still busy before or between dispatcher
			// work.
			if (splash != null && isShowSplash && 100.0 > splash.Progress)
			{
				splash.Progress = value;
				System.Windows.Forms.Application.DoEvents();
			}
		}

		public void HideSplash()
		{
			if (null != splash && true == isShowSplash)
				splash.Hide();
		}

		private void RestoreSplash()
		{
			// Shows the splash again after HideSplash, swapping its image first if the framework
			// reports that the splash changed.
			if (null != splash && true == isShowSplash)
			{
				if (HwordApp.Framework.SplashChanged)
					splash.ChangeSplashImage();
				splash.Show(0L);
			}
		}
		#endregion
		
		private static bool isInitApp = false;

		private static Mutex appMutex = null;

		public static Mutex FrameMutex = null;

		/// <summary>
		/// Main class of the application.
		/// </summary>
		[STAThread]
		static public void Main(string[] args)
		{
			// 스플래쉬의 진행을 위해 
			CommandParser commandParser = new CommandParser();
			commandParser.ExecuteParsing(args);

			bool isSingleProcess = commandParser.IsSingleProcessType();

			// 현재 프로세스의 경로명을 얻어온다. 
			// splash 실행 단계의 명령줄을 처리하기 전에 실행해야 한다.
			if (!isInitApp && commandParser.ShowLogo)
			{
				// 버전별로 죽는 것을 방지하는 방안으로 전체경로를 사용한다.
				Process mutexProc = Process.GetCurrentProcess();
				// Backslashes are removed and the text lowercased, so C:\Apps\Hword.exe becomes
				// c:appshword.exe and the mutex name becomes HwordAppMain_110c:appshword.exe;
				// copies installed at different paths don't block each other.
				string path = mutexProc.MainModule.FileName.Replace("\\", String.Empty).ToLower();
				string appMutexNameWithPath = AppMutexName + path;
				string appFrameMutexNameWithPath = AppFrameMutexName + path;

				// Only when OSUtil.OpenMutex reports false does this process take the frame mutex
				// (single-process mode) and show the splash; when it reports true, Run later
				// forwards the command line and exits, so no splash is shown.
				if (OSUtil.OpenMutex(appMutexNameWithPath, ref appMutex) == false)
				{
					if (isSingleProcess)
						FrameMutex = new Mutex(true, appFrameMutexNameWithPath);

					ShowSplash(1.0);
				}
			}

			//	cjit을 사용하도록 합니다.
			StartupOptimization.ActivateMultiCoreJit(AppName);

			// The result must be ready before AppStart, because the application loop started there
			// blocks until the app shuts down.
			isLoadedBlackFort = LoadBlackFort();

			UpdateSplashProgress(5);


			// AppStart's return value is ignored here; Main always reaches UnLoadBlackFort after
			// the loop ends or startup is refused.
			AppStart(args, isSingleProcess);

			UnLoadBlackFort();
		}

		public static bool AppStart(string[] args, bool isSingleProcess)
		{
			if (Talretec.Static.CommonUtil.IsRequiredReboot())
				return false;

			HwordAppMain app = new HwordAppMain();
			return app.Run(isSingleProcess, args);
		}

		/// <summary>
		/// Returns false in every case; it blocks in application.Run for as long as this process is
		/// the running instance.
		/// </summary>
		private bool Run(bool isSingleInstance, string[] commandline)
		{
			if (isSingleInstance)
			{
				// 기존 프로세스를 검색합니다.
				Process current = Process.GetCurrentProcess();

				// 버전별로 죽는 것을 방지하는 방안으로 전체경로를 사용한다.
				string path = current.MainModule.FileName.Replace("\\", String.Empty).ToLower();
				string appMutexNameWithPath = AppMutexName + path;
				string appFrameMutexNameWithPath = AppFrameMutexName + path;

				// The true branch is the hand-off path: this process never creates its own
				// Application and returns once a message is posted or no match is found.
				if (OSUtil.OpenMutex(appMutexNameWithPath, ref appMutex) == true)
				{
					// 강제 종료로 정리되지 못한 프로세스의 Mutex가 
					// 남아 있는 경우를 처리합니다.
					try
					{
						// CloneWord에서 작업 중일 경우 대기하기 위해 추가합니다.
						FrameMutex = new Mutex(true, appFrameMutexNameWithPath);
						// Waiting on the frame mutex blocks while another process holds it, for
						// example while Main in the first instance holds it during startup; the
						// catch lets an abandoned mutex count as acquired.
						FrameMutex.WaitOne();
						FrameMutex.ReleaseMutex();
						FrameMutex.Dispose();
						FrameMutex = null;
						
					}
					catch (System.Threading.AbandonedMutexException)
					{
					}

					// 스레드id로 구분합니다.
					long threadId = 0;
					if (commandline.Length != 0)
					{
						// The process Id serves as the key of the memory-mapped file holding the
						// command line; OpenFromOtherInstance in the receiving process reads it
						// back with the same key.
						threadId = current.Id;
						OSUtil.CreateOpenMemoryMappedFile(AppName, VersionName, commandline, ref threadId);
					}

					// 기존 프로세스중에 일치하는 실행 파일의 경로를 가진 프로세스를 찾아냅니다.
					// Access Denied가 발생할 수 있다.
					foreach (Process remote in Process.GetProcessesByName(current.ProcessName))
					{
						// In ASP.NET 1.x, reading this property under Windows 95/98/Me with 
						// code-based security enabled throws InvalidOperationException.
						//
						// Under Windows 2000, reading this property might cause a Win32Exception
						// exception to be thrown for certain native processes. In these cases, 
						// GetProcessesByName returns successfully, but the ProcessName property
						// is not initialized.
						try
						{
							// Skips this process and any same-named process started from a
							// different executable file; the name comparison ignores case.
							if (remote.Id == current.Id || string.Compare(remote.MainModule.FileName, current.MainModule.FileName, true) != 0)
								continue;
						}
						catch (InvalidOperationException) { continue; }
						catch (Win32Exception) { continue; }

						// 여러개의 프로세스에 SendMessage를 날리는 문제(vista에서 2개의 프로세스가 종료되지 않는 문제)
						// 를 막기 위해 적용합니다.
						IntPtr remoteHandle = Hnc.Frame.FrameManager.FindFirstFrameWindowImplHandle(remote, AppName);
						if (remoteHandle != IntPtr.Zero)
						{
							if (commandline.Length == 0)
								NativeMethods.PostMessage(remoteHandle, UM_FILE_OPEN, IntPtr.Zero, IntPtr.Zero);
							else
								NativeMethods.PostMessage(remoteHandle, UM_FILE_OPEN, IntPtr.Zero, new IntPtr(threadId));
							
							// Stops after the first matching process with a frame window, so only
							// one instance gets the open request.
							return false;
						}
					}

					// Also returns false when no running instance with a frame window was found,
					// so this process exits without opening anything.
					return false;
				}
			}

			UpdateSplashProgress(10);
			
			application = new Application();
			application.Startup += OnApplicationStartup;
			application.Exit += OnApplicationExit;
			application.DispatcherUnhandledException += OnApplicationDispatcherUnhandledException;
			// OnExplicitShutdown keeps the loop alive when windows close; only Shutdown in
			// OnApplicationStartup or FrameManager_AllFrameClosed ends it.
			application.ShutdownMode = ShutdownMode.OnExplicitShutdown;

			// Blocks until Shutdown; Startup fires on this thread once the loop begins.
			application.Run();

			application.Startup -= OnApplicationStartup;
			application.Exit -= OnApplicationExit;
			application.DispatcherUnhandledException -= OnApplicationDispatcherUnhandledException;

			return false;
		}

		public void OpenFromOtherInstance(long threadId)
		{
			CommandParser commandParser = new CommandParser();

			// A zero key means the other instance had no command line, so StartApp runs with an
			// empty parser, for example to open a new document.
			if (threadId != 0)
			{
				string[] commandline = OSUtil.ReadOpenMemoryMappedFile(AppName, VersionName, threadId);
				if (commandline != null)
				{
					commandParser.ExecuteParsing(commandline);
				}
			}

			StartApp(commandParser);
		}

		private bool StartUpAppLocking = false;
		private void OnApplicationStartup(object sender, StartupEventArgs e)
		{			
			CommandParser commandParser = new CommandParser();
			commandParser.ExecuteParsing(e.Args);
			
			UpdateSplashProgress(15);

			// A failed start closes the splash and shuts down, because with explicit shutdown mode
			// nothing else would end the loop.
			if (StartApp(commandParser) == false)
			{
				// 프로세스를 종료한다.
				if (null != splash)
				{
					splash.Close();
					splash = null;
				}

				application.Shutdown();
				
				return;
			}

		}

		private void OnApplicationExit(object sender, ExitEventArgs e)
		{
			try
			{
				if (null != splash)
				{
					splash.Close();
					splash = null;
				}

				HwordApp.Instance.AddSecurityLevel();
				HwordApp.ControlEngine.RecentManager.ClearFramePosition("HPhoto");
				HwordApp.ControlEngine.RecentManager.ClearFramePosition("TextTo3D");
				HwordApp.ControlEngine.RecentManager.ClearFramePosition("HncFinder");
				HwordApp.ControlEngine.RecentManager.ClearFramePosition("HncDic");

				TalkafeUtil.DeleteTempFile();
			}
			finally
			{
				// Runs in finally so the engines exit even when the splash or recent-position
				// cleanup above throws.
				HwordApp.Instance.ExitAppEngine();
				
				HwordApp.Instance.FrameEngine.Exit();
			}
		}

		private void OnApplicationDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			// With no engine or framework yet, the exception stays unhandled and is neither logged
			// nor shown.
			if (HwordApp.ControlEngine == null || HwordApp.Framework == null)
				return;

			if (HwordApp.Framework.IsOption("EnableExceptionLog"))
			{
				HwordApp.ControlEngine.LogManager.SaveExceptionLog(e);
			}

			// 메모리 관련 예외들을 처리되었는 것으로 설정합니다.
			if (e.Exception is System.InsufficientMemoryException)
			{
				// Insufficient-memory and COM exceptions are marked handled without asking, so the
				// dispatcher keeps running.
				e.Handled = true;
				return;
			}
			if (e.Exception is System.Runtime.InteropServices.COMException)
			{
				e.Handled = true;
				return;
			}

			if (e.Exception is System.OutOfMemoryException)
			{
				// After an OutOfMemoryException a full collection is forced before execution
				// continues.
				System.GC.Collect();
				e.Handled = true;
				return;
			}
			
			MessageBoxResult result = MessageBox.Show(this.unhandledExceptionMessage + "\n\n" + e.Exception.Message, HwordApp.PathManager.AppName, MessageBoxButton.YesNo, MessageBoxImage.Hand);
			// The message asks whether to exit: Yes leaves Handled false so the exception ends the
			// process, and any other answer marks it handled and keeps running.
			if (result != MessageBoxResult.Yes)
			{
				// 처리되었다는 표시를 해줍니다.
				e.Handled = true;
			}
		}

		private bool InitFrameEngine()
		{
			HwordApp.Instance.AppMain = this;

			// The four null arguments are blackbox code, culture name, serial number and one more;
			// a false result stops before the frame events are attached.
			if (HwordApp.Instance.FrameEngine.Init(
				ProductName,
				VersionName,
				AppName,
				null, // blackboxCode
				null, // cultureName
				null, // serialNumber
				null) == false)
			{
				return false;
			}

			// These two handlers close the splash on the first frame and shut the app down when
			// the last frame closes.
			HwordApp.Instance.FrameEngine.FrameManager.FirstFrameLoaded += FrameManager_FirstFrameLoaded;
			HwordApp.Instance.FrameEngine.FrameManager.AllFrameClosed += FrameManager_AllFrameClosed;
			return true;
		}

		private Application application;
		
		/// <summary>
		/// Returns true when the start was done or deferred, and false only when InitApp or
		/// ProcessShellCommand fails; the caller treats false as a reason to shut down.
		/// </summary>
		private bool StartApp(CommandParser commandParser)
		{
			// 워드가 모달창이 떠 있는지 확인절차.
			// 이미 생성된 메인윈도우에 모달창이면 아직 시작되지 않은 새문서를 안 열리게하고 모달창을 활성화 시킨다.
			if (isInitApp)
			{
				if (HwordApp.FrameManager.ActivateSubModalFrame() == true)
					return true;
			}

			// A start already in progress re-queues this call at ApplicationIdle instead of
			// running two starts at once, and reports true so the caller does not shut down.
			if (StartUpAppLocking)
			{
				Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => { this.StartApp(commandParser); }));
				return true;
			}

			// 모달창이 한개도 없어도 IsThreadModal값이 True가 될 수 있다. 
			if (ComponentDispatcher.IsThreadModal)
			{
				// 모달창 핸들이 없이 IsThreadModal값이 True이면 계속 IsThreadModal값이 True로만 남아있어 문서 및 새문서를 더이상 열 수 없다.
				IntPtr hDlg = HwordApp.ControlEngine.FrameSite.GetSystemDialogHandle(HwordApp.ControlEngine.FrameSite.CurrentFrame);
				// A real system dialog means the call is retried at idle; IsThreadModal with no
				// dialog handle is treated as a stale state and the modal state is cleared so
				// documents can open again.
				if (hDlg != IntPtr.Zero)
				{
					Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => { this.StartApp(commandParser); }));
					return true;
				}
				else
				{
					HwordApp.ControlEngine.DlgManager.ClearModal();
				}
			}
			
			// Set before InitApp and cleared on every return below, including failures, so a
			// deferred call can proceed later.
			StartUpAppLocking = true;
			if (!isInitApp && commandParser.ShowLogo)
			{
				ShowSplash();
			}

			if (isInitApp && HwordApp.ControlEngine != null && HwordApp.ControlEngine.DlgManager != null)
			{
				HwordApp.ControlEngine.DlgManager.ClearModal();
			}

			UpdateSplashProgress(20);

			if (InitApp(commandParser) == false)
			{
				StartUpAppLocking = false;
				return false;
			}

			// Runs after InitApp, because it needs HwordApp.ControlEngine, and before the command
			// line is processed.
			AgreeUsabilityDataUsage(HwordApp.ControlEngine);

			if (HwordApp.Instance.ProcessShellCommand(commandParser) == false)
			{
				StartUpAppLocking = false;
				return false;
			}
			
			// Auto-save files are loaded only when a frame with a proxy is active after the shell
			// command.
			if (HwordFrameManager.Instance.ActiveFrame != null && HwordFrameManager.Instance.ActiveFrame.FrameProxy != null)
			{
				HwordFrameManager.Instance.ActiveFrame.FrameProxy.LoadAutoSaveFiles();
			}

			StartUpAppLocking = false;
			return true;
		}
		
		private void FrameManager_FirstFrameLoaded(object sender, EventArgs e)
		{
			if (sender != null)
			{
				if (null != splash)
				{
					splash.Close();
					splash = null;
				}

				HwordApp.Framework.RemoveAppSplashDelegate();

				FrameWindow frameSender = sender as FrameWindow;
				// Service init is queued at SystemIdle on the frame's dispatcher so it runs after
				// the first frame has finished loading.
				frameSender.GetNativeImpl().Dispatcher.BeginInvoke(new Action(() => { HwordApp.Instance.InitHNetComService(); }), DispatcherPriority.SystemIdle, null);
			}
		}

		private void FrameManager_AllFrameClosed(object sender, EventArgs e)
		{
			if (appMutex != null)
			{
				try
				{
					// ReleaseMutex throws ApplicationException when this thread doesn't own the
					// mutex; that case is ignored and the mutex is still disposed.
					appMutex.ReleaseMutex();
				}
				catch (ApplicationException) { }

				appMutex.Dispose();
				appMutex = null;
			}

			// The last closed frame ends the application loop, which returns control to Run and
			// then Main.
			application.Shutdown();
		}

		// 사용모령에 대한 정보 수집 동의를 얻는다.
		private void AgreeUsabilityDataUsage(Hnc.Controls.Engine engine)
		{
			if (engine == null || engine.Framework == null) 
				return;

			if (!engine.LogManager.IsEnableUsabilityLog())
				return;

			// The dialog is shown only outside TFOffice and only while all three log options are
			// empty strings; storing "1" or "0" below makes them non-empty, so the dialog won't
			// show again.
			if ((engine.Framework.IsOption("TFOffice") == false) &&
				(engine.Framework.GetOptionString("EnableExceptionLog") == String.Empty &&
				engine.Framework.GetOptionString("EnableLog") == String.Empty &&
				engine.Framework.GetOptionString("EnableLogServer") == String.Empty))
			{
				UsabilityDataDlg dlg = new UsabilityDataDlg(engine);

				// The splash is hidden so it does not cover the modal dialog, and it is restored
				// once the dialog closes.
				HideSplash();
				bool? result = dlg.ShowDialog();
				if (result == true)
				{
					engine.Framework.SetOptionString("EnableExceptionLog", "1", true);
					engine.Framework.SetOptionString("EnableLog", "1", true);
					engine.Framework.SetOptionString("EnableLogServer", "1", true);
				}
				else
				{
					engine.Framework.SetOptionString("EnableExceptionLog", "0", true);
					engine.Framework.SetOptionString("EnableLog", "0", true);
					engine.Framework.SetOptionString("EnableLogServer", "0", true);
				}

				RestoreSplash();
			}
		}

		private static void HncAssetFileChecking(object sender, DoWorkEventArgs e)
		{
			Hnc.Office.Controls.Manager.DramezaAssetInfoManager.UpdateOldAssetFileInfo(HwordApp.Instance.FrameEngine.ControlEngine);
		}
	}
}
