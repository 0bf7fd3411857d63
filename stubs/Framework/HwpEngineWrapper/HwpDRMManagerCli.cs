// Stand-in for HwpEngineWrapper.HwpDRMManagerCli of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HwpEngineWrapper
{
    // DRM authentication stand-in: no action is permitted under DRM.
    public class HwpDRMManagerCli
    {
        private static readonly HwpDRMManagerCli s_Instance = new HwpDRMManagerCli();

        public static HwpDRMManagerCli Instance
        {
            get { return s_Instance; }
        }

        public bool CheckActionExecute(string id, IntPtr hWnd)
        {
            return false;
        }
    }
}
