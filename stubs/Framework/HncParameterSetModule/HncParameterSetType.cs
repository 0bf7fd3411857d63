// Stand-in for HncParameterSetModule.HncParameterSetType of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    public enum HncParameterSetType
    {
        FT_INT = 5,
        FT_DOUBLE = 9,
        Int,
    }
}
