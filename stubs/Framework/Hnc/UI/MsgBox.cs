// Stand-in for Hnc.UI.MsgBox of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace Hnc.UI
{
    // Message box styles and answers (the Win32 values).
    public static class MsgBox
    {
        public const int MB_OK = 0x00000000;
        public const int MB_OKCANCEL = 0x00000001;
        public const int MB_ICONWARNING = 0x00000030;
        public const int IDOK = 1;
        public const int IDCANCEL = 2;
    }
}
