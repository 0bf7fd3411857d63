// Stand-in for HncParameterSetModule.HncHwpType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncHwpType
    {
        public static uint PIT_SI32 { get; set; }
        public static uint PIT_BSTR { get; set; }
        public static uint PIT_UI { get; set; }
        public static uint PIT_Unsigned { get; set; }
    }
}
