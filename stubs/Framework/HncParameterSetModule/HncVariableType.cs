// Stand-in for HncParameterSetModule.HncVariableType of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    public enum HncVariableType
    {
        TYPE_LONG = 5,
        HWND = 7,
    }
}
