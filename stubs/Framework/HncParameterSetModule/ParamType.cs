// Stand-in for HncParameterSetModule.ParamType of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    public enum ParamType
    {
        PST_Integer = 5,
        SubItemSet,
        InitialValue,
        UInt,
    }
}
