// Stand-in for HncBaseModule.BaseUtil of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
