// Stand-in for Hnc.Controls.CaptureWindowImpl of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CaptureWindowImpl
    {
        public static global::Hnc.Controls.Image GetImage(global::Hnc.Controls.FrameWindowImpl framewindow, global::Hnc.Controls.Engine engine) { return null; }
    }
}
