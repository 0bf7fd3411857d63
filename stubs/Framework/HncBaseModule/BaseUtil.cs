// Stand-in for HncBaseModule.BaseUtil of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public static class BaseUtil
    {
        public static int GetMstMode()
        {
            return 0;
        }
    }
}
