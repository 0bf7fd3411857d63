// Stand-in for Hnc.Controls.ProgressBarHwndHostWidget of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ProgressBarHwndHostWidget
    {
        public static void ProgressStatus(global::Hnc.Controls.Views.FrameWindow frameWindow, int arg1, string text) { }
        public static void EnableStatusProgressBar(global::Hnc.Controls.Views.FrameWindow frameWindow, bool arg1) { }
        public static void CreateStatusProgressBar(global::Hnc.Controls.Views.FrameWindow frameWindow) { }
    }
}
