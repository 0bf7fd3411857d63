// Stand-in for HncParameterSetModule.HncHwpType of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncHwpType
    {
        public const uint PIT_SI32 = 2u;
        public const uint PIT_BSTR = 1u;
        public const uint PIT_UI = 3u;
        public const uint PIT_Unsigned = 4u;
    }
}
