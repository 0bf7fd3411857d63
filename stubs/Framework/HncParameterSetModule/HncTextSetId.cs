// Stand-in for HncParameterSetModule.HncTextSetId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncTextSetId
    {
        public const int SET_TEXT = 1;
    }
}
