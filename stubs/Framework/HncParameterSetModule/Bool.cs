// Stand-in for HncParameterSetModule.Bool of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public static class Bool
    {
        public const int FALSE = 0;
        public const int TRUE = 1;
    }
}
