// Stand-in for HncParameterSetModule.HncVariableType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public enum HncVariableType
    {
        TYPE_LONG = 5,
        HWND = 7,
    }
}
