// Stand-in for HncParameterSetModule.Bool of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace HncParameterSetModule
{
    public static class Bool
    {
        public const int FALSE = 0;
        public const int TRUE = 1;
    }
}
