// Stand-in for HncParameterSetModule.HncParameterType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public enum HncParameterType
    {
        hncTypeInt = 5,
    }
}
