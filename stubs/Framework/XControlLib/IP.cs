// Stand-in for XControlLib.IP of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
