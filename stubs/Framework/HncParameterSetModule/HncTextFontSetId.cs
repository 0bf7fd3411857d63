// Stand-in for HncParameterSetModule.HncTextFontSetId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncTextFontSetId
    {
        public const int SET_FONT = 2;
    }
}
