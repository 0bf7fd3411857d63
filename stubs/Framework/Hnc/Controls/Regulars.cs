// Stand-in for Hnc.Controls.Regulars of the outside UI framework, used by Hword: holds the message box flags (the Win32 MB_ values the callers pass on).
namespace Hnc.Controls
{
    public class Regulars
    {
        public static class RFlags
        {
            public const uint MB_ICONWARNING = 0x30;
        }
    }
}
