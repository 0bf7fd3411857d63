// Stand-in for HwpEngineWrapper.ClipartUtilProxy of the native engine wrapper, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HwpEngineWrapper
{
    public static class ClipartUtilProxy
    {
        public static bool InitKeySearch(int option)
        {
            return false;
        }
    }
}
