// Stand-in for Hnc.Frame.FrameEngine of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Frame
{
    public class FrameEngine
    {

        public FrameEngine(Hnc.Controls.Engine controlEngine)
        {
            ControlEngine = controlEngine;
            CommandManager = new CommandManager();
            DataSourceManager = new Hnc.Controls.DataSourceManager();
            UxXmlLoader = new Hnc.Frame.Loader.UxXmlLoader();
        }

        public Hnc.Controls.Engine ControlEngine { get; private set; }

        public CommandManager CommandManager { get; private set; }

        public Hnc.Controls.DataSourceManager DataSourceManager { get; private set; }

        public Hnc.Frame.Loader.UxXmlLoader UxXmlLoader { get; private set; }
        /// <summary>
        /// The engine and its managers exist from construction on, as the program hands the
        /// control engine to other parts before Init.
        /// </summary>
        public FrameEngine()
        {
            ControlEngine = new global::Hnc.Controls.Engine();
            CommandManager = new global::Hnc.Frame.CommandManager();
            FrameManager = new global::Hnc.Frame.FrameManager();
            UxXmlLoader = new global::Hnc.Frame.Loader.UxXmlLoader();
            DataSourceManager = new global::Hnc.Controls.DataSourceManager();
            ControlEngine.ActorManager.CommandManager = CommandManager;
            ControlEngine.FrameSite.CommandManager = CommandManager;
            FrameManager.Engine = ControlEngine;
        }
        /// <summary>The stand-in has nothing to load, so its start always succeeds.</summary>
        public virtual bool Init(string productName, string versionName, string appName, string uxXmlName = null, string skinName = null, string cultureName = null, string helpMainUrl = null) { return true; }
        public virtual global::Hnc.Frame.FrameEngine Create() { return default(global::Hnc.Frame.FrameEngine); }
        public void StartHNetHostServiceManual(string parameterStr) { }
        public void SetHNetCommunicateHandler(object arg0, System.Action<object, int, string> hNetStatusCommunicateHandler) { }
        public void StartVCServiceHost() { }
        public void Exit() { }
        public global::Hnc.Frame.FrameManager FrameManager { get; set; }
        public bool GetEnableSmartTools() { return default(bool); }
        public event System.Action<object> actorUpdateHandler;
        public void SetActorUpdateHandler(System.Action<object> smartToolsActorUpdater) { }
        public bool IsConnectedStatus() { return default(bool); }
    }
}
