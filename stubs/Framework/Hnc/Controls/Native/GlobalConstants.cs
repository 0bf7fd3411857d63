// Stand-in for Hnc.Controls.Native.GlobalConstants of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Native
{
    public class GlobalConstants
    {
        public const int WM_MOUSEWHEEL = 1;
        public const int SB_HORZ = 2;
        public const int SB_VERT = 3;
    }
}
