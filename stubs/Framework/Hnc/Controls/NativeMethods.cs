// Stand-in for Hnc.Controls.NativeMethods of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public static class NativeMethods
    {
        public static bool EnableWindow(IntPtr hWnd, bool enable)
        {
            return false;
        }
    }
}
