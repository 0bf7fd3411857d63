// Stand-in for HncParameterSetModule.HWD_PARAMETER of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HWD_PARAMETER
    {
        public const int HWD_TEXT_STRING = 14;
    }
}
