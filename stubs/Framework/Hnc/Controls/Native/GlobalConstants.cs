// Stand-in for Hnc.Controls.Native.GlobalConstants of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class GlobalConstants
    {
        public static int WM_MOUSEWHEEL { get; set; }
        public static int SB_HORZ { get; set; }
        public static int SB_VERT { get; set; }
    }
}
