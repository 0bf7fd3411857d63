// Stand-in for Hnc.Frame.FrameManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame
{
    public class FrameManager
    {
        public event System.EventHandler<global::System.EventArgs> CultureChanged;
        public event System.EventHandler<global::System.EventArgs> SkinChanged;
        public event System.EventHandler<global::System.EventArgs> UxXmlChanged;
        public global::Hnc.Controls.Views.FrameWindow CreateFrame(System.Action<global::Hnc.Controls.Views.FrameWindow> onClosed, bool arg1, bool arg2, bool arg3) { return default(global::Hnc.Controls.Views.FrameWindow); }
        public global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }
        public bool ActivateSubModalFrame() { return default(bool); }
        public static global::System.IntPtr FindFirstFrameWindowImplHandle(global::System.Diagnostics.Process remote, string appName) { return default(global::System.IntPtr); }
        public void RegisterEventHandler(string arg0, string arg1, System.EventHandler<global::System.EventArgs> arg2) { }
        public void EnableAllFrames() { }
        public void DisableAllFrames() { }
        public event System.EventHandler<global::System.EventArgs> AllFrameClosed;
        public event System.EventHandler<global::System.EventArgs> FirstFrameLoaded;
        public int GetCount() { return default(int); }
        public bool isAsyncAllClose { get; set; }
    }
}
