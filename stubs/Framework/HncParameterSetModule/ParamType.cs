// Stand-in for HncParameterSetModule.ParamType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
