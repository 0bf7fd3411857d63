// Stand-in for HncOfficeModule.DrawUtil of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
