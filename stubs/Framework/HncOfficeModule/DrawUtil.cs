// Stand-in for HncOfficeModule.DrawUtil of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncOfficeModule
{
    public static class DrawUtil
    {
        public static bool IsImageFilterEnabled(string path)
        {
            return false;
        }
    }
}
