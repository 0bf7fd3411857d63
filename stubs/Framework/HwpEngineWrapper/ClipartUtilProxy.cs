// Stand-in for HwpEngineWrapper.ClipartUtilProxy of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
