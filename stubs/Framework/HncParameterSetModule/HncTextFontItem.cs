// Stand-in for HncParameterSetModule.HncTextFontItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncTextFontItem
    {
        public const int NAME = 1;
    }
}
