// Stand-in for HncParameterSetModule.HncSetId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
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
