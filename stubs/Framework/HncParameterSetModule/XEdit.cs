// Stand-in for HncParameterSetModule.XEdit of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace HncParameterSetModule
{
    public static class XEdit
    {
        public const int IDOK = 1;
        public const int IDCANCEL = 2;
    }
}
