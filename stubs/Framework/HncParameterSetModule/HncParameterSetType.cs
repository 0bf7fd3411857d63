// Stand-in for HncParameterSetModule.HncParameterSetType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
