// Stand-in for HwpEngineWrapper.HwpEngineUtil of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HwpEngineWrapper
{
    public static class HwpEngineUtil
    {
        public static bool IsMainThreadProc()
        {
            return false;
        }

        public static void GetHncWorkFolder(ref string folder)
        {
        }
    }
}
