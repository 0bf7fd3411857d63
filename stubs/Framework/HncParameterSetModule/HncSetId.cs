// Stand-in for HncParameterSetModule.HncSetId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncSetId
    {
        public const int SET_IMAGE = 1;
        public const int SET_CONTENTCONROL = 2;
        public const int SET_DIALOG_INPUT = 3;
        public const int SET_TEXTTOTABLE_DLG = 4;
    }
}
