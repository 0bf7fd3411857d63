// Stand-in for HncParameterSetModule.HncTextFontSetId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncTextFontSetId
    {
        public const int SET_FONT = 2;
    }
}
