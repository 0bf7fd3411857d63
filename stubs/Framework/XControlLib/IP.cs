// Stand-in for XControlLib.IP of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace XControlLib
{
    // Item ids of the XControl call sets.
    public static class IP
    {
        public const int ReturnValue = 1;
        public const int ParamBegin = 2;
    }
}
