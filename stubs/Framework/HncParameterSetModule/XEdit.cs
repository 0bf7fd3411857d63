// Stand-in for HncParameterSetModule.XEdit of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public static class XEdit
    {
        public const int IDOK = 1;
        public const int IDCANCEL = 2;
    }
}
