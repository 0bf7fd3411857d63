// Stand-in for Hnc.Frame.FrameManager of the outside UI framework, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// It creates frame windows and keeps the open ones: the newest is the current frame (also the engine's); FirstFrameLoaded
// is raised when the first one has loaded, and AllFrameClosed when the last one closes.
namespace Hnc.Frame
{
    public class FrameManager
    {
        /// <summary>The control engine whose frame site follows the current frame; the frame engine sets it.</summary>
        internal global::Hnc.Controls.Engine Engine { get; set; }

        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Views.FrameWindow> frames = new global::System.Collections.Generic.List<global::Hnc.Controls.Views.FrameWindow>();

        private bool firstFrameLoaded;

        private void SetCurrentFrame(global::Hnc.Controls.Views.FrameWindow frame)
        {
            CurrentFrame = frame;
            if (Engine != null)
                Engine.FrameSite.CurrentFrame = frame;
        }

        public event System.EventHandler<global::System.EventArgs> CultureChanged;
        public event System.EventHandler<global::System.EventArgs> SkinChanged;
        public event System.EventHandler<global::System.EventArgs> UxXmlChanged;
        public global::Hnc.Controls.Views.FrameWindow CreateFrame(System.Action<global::Hnc.Controls.Views.FrameWindow> onClosed, bool arg1, bool arg2, bool arg3)
        {
            global::Hnc.Controls.Views.FrameWindow frame = new global::Hnc.Controls.Views.FrameWindow(Engine, loaded =>
            {
                if (!firstFrameLoaded && FirstFrameLoaded != null)
                    FirstFrameLoaded(loaded, global::System.EventArgs.Empty);
                firstFrameLoaded = true;
            }, closed =>
            {
                frames.Remove(closed);
                if (onClosed != null)
                    onClosed(closed);
                if (CurrentFrame == closed)
                    SetCurrentFrame(frames.Count == 0 ? null : frames[frames.Count - 1]);
                if (frames.Count == 0 && AllFrameClosed != null)
                    AllFrameClosed(this, global::System.EventArgs.Empty);
            });
            frames.Add(frame);
            SetCurrentFrame(frame);
            return frame;
        }
        public global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }
        public bool ActivateSubModalFrame() { return default(bool); }
        public static global::System.IntPtr FindFirstFrameWindowImplHandle(global::System.Diagnostics.Process remote, string appName) { return default(global::System.IntPtr); }
        public void RegisterEventHandler(string arg0, string arg1, System.EventHandler<global::System.EventArgs> arg2) { }
        public void EnableAllFrames() { }
        public void DisableAllFrames() { }
        public event System.EventHandler<global::System.EventArgs> AllFrameClosed;
        public event System.EventHandler<global::System.EventArgs> FirstFrameLoaded;
        public int GetCount() { return frames.Count; }
        public bool isAsyncAllClose { get; set; }
    }
}
