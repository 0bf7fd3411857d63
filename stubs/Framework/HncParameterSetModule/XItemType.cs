// Stand-in for HncParameterSetModule.XItemType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
