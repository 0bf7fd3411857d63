// Stand-in for HncParameterSetModule.HncParameterType of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    public enum HncParameterType
    {
        hncTypeInt = 5,
    }
}
