// Stand-in for HncParameterSetModule.Ncommon of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace HncParameterSetModule
{
    public static class Ncommon
    {
        public const int FALSE = 0;
        public const int TRUE = 1;
    }
}
