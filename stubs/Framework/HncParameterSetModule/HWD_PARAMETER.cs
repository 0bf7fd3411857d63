// Stand-in for HncParameterSetModule.HWD_PARAMETER of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HWD_PARAMETER
    {
        public const int HWD_TEXT_STRING = 1;
    }
}
