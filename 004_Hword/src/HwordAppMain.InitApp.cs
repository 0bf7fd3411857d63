using System.ComponentModel;
using Hnc.Office.Controls.Manager;
using Talretec.Static;

namespace Hword
{
	public sealed partial class HwordAppMain
	{
		/// <summary>
		/// Starts everything once per process: the frame engine, the managers the native side calls
		/// back into, the native instance and its engine, the command table, then the factories and
		/// the remaining managers, and last the background asset check. Later calls (a second
		/// instance handing over its command line) return true at once.
		/// </summary>
		private bool InitApp(CommandParser commandParser)
		{
			if (isInitApp) {
				return true;
			}

			// The frame engine's Init registers the context-menu factory on the engine's manager,
			// so the word processor's manager is handed over before it.
			HwordApp.ControlEngine.ContextMenuManager = new HwordContextMenuManager(HwordApp.ControlEngine);
			if (InitFrameEngine() == false) {
				return false;
			}
			UpdateSplashProgress(30);

			// The native instance takes the framework as its site, and InitAppEngine reads the
			// recent manager and the options, so both exist before it.
			InitFrameworkAndRecentManager();

			if (HwordApp.Instance.CreateNativeInstance(commandParser.ShellCommand == CommandParser.ShellCommandType.appEmbedded) == false) {
				return false;
			}

			// The engine asks the framework site, for example, to change the file-open folder.
			HwordApp.Instance.AppProxy.SetFrameworkSite(HwordFramework.Instance);

			// Register, unregister and embedded act before the engine starts.
			HwordApp.Instance.PreProcessShellCommand(commandParser);
			HwordApp.Instance.InitAppEngine();
			HwordApp.Instance.RegisterDRMModule();
			UpdateSplashProgress(50);

			InitCommandTable();
			UpdateSplashProgress(60);

			InitFactoriesAndManagers();

			if (HwordApp.Instance.PostInitAppEngine() == false) {
				return false;
			}
			UpdateSplashProgress(70);

			// The downloaded asset list is brought up to date in the background, so it does not
			// hold up the first frame.
			BackgroundWorker assetWorker = new BackgroundWorker();
			assetWorker.DoWork += HncAssetFileChecking;
			assetWorker.RunWorkerAsync();

			isInitApp = true;
			return true;
		}

		/// <summary>
		/// Hands the word processor's framework and recent manager to the control engine.
		/// </summary>
		internal static void InitFrameworkAndRecentManager()
		{
			HwordApp.ControlEngine.Framework = new HwordOfficeFramework();
			HwordApp.ControlEngine.RecentManager = new HwordRecentManager();
		}

		/// <summary>
		/// Commands are made by HwordCommandFactory, so every name gets a HwordCommand, and
		/// HwordCommandManager fills in their action ids, dialogs and flags.
		/// </summary>
		internal static HwordCommandManager InitCommandTable()
		{
			HwordApp.CommandManager.CommandFactory = new HwordCommandFactory();

			HwordCommandManager commandManager = new HwordCommandManager();
			HwordApp.CommandManager.AppCommandManager = commandManager;
			HwordApp.CommandManager.AppDRMManager = commandManager;

			commandManager.InitCommands();
			// InitDelayCommands ends by merging the engine's action flags into every command.
			commandManager.InitDelayCommands();
			return commandManager;
		}

		/// <summary>
		/// Actors and updaters are looked up by name through the word processor's factories; the
		/// space settings get their word processor manager.
		/// </summary>
		internal static void InitFactoriesAndManagers()
		{
			HwordApp.ActorManager.ActorFactory = new Hword.Actor.HwordActorFactory();
			HwordApp.UpdaterManager.UpdaterFactory = new Hword.Updater.HwordUpdaterFactory();

			HncSpaceConfigManager.Instance = new HwordSpaceConfigManager();
		}
	}
}
