// Stand-in for Hnc.Frame.FrameEngine of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame
{
    public class FrameEngine
    {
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
            DataSourceManager = new global::Hnc.Controls.Manager.DataSourceManager();
            ControlEngine.ActorManager.CommandManager = CommandManager;
        }
        public global::Hnc.Frame.CommandManager CommandManager { get; set; }
        public global::Hnc.Frame.Loader.UxXmlLoader UxXmlLoader { get; set; }
        /// <summary>The stand-in has nothing to load, so its start always succeeds.</summary>
        public virtual bool Init(string productName, string versionName, string appName, string uxXmlName = null, string skinName = null, string cultureName = null, string helpMainUrl = null) { return true; }
        public virtual global::Hnc.Frame.FrameEngine Create() { return default(global::Hnc.Frame.FrameEngine); }
        public global::Hnc.Controls.Engine ControlEngine { get; set; }
        public void StartHNetHostServiceManual(string parameterStr) { }
        public void SetHNetCommunicateHandler(object arg0, System.Action<object, int, string> hNetStatusCommunicateHandler) { }
        public void StartVCServiceHost() { }
        public void Exit() { }
        public global::Hnc.Controls.Manager.DataSourceManager DataSourceManager { get; set; }
        public global::Hnc.Frame.FrameManager FrameManager { get; set; }
    }
}
