// Stand-in for Hnc.Frame.FrameEngine of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame
{
    public class FrameEngine
    {
        public global::Hnc.Frame.CommandManager CommandManager { get; set; }
        public global::Hnc.Frame.Loader.UxXmlLoader UxXmlLoader { get; set; }
        public virtual bool Init(string productName, string versionName, string appName, string uxXmlName = null, string skinName = null, string cultureName = null, string helpMainUrl = null) { return default(bool); }
        public virtual global::Hnc.Frame.FrameEngine Create() { return default(global::Hnc.Frame.FrameEngine); }
        public global::Hnc.Controls.Engine ControlEngine { get; set; }
    }
}
