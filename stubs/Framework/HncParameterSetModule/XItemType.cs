// Stand-in for HncParameterSetModule.XItemType of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    public enum XItemType
    {
        XItemType_BOOL = 4,
        XItemType_INT = 5,
        XItemType_UINT = 6,
        XItemType_DOUBLE = 9,
    }
}
