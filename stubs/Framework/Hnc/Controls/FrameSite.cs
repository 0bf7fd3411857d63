// Stand-in for Hnc.Controls.FrameSite of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class FrameSite
    {
        public global::System.IntPtr GetSystemDialogHandle(global::Hnc.Controls.Views.FrameWindow currentFrame) { return default(global::System.IntPtr); }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command, object arg1) { return default(bool); }
        public global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command) { return default(bool); }
        public object GetCommand(string arg0) { return default(object); }
    }
}
