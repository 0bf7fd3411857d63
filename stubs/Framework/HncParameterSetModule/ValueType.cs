// Stand-in for HncParameterSetModule.ValueType of the outside UI framework, used by Hwp.Dlg: item value types of the engine's parameter sets.
using System;

namespace HncParameterSetModule
{
    public static class ValueType
    {
        public const int Int = 5;
    }
}
