// Stand-in for HncParameterSetModule.HncTextSetId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncTextSetId
    {
        public const int SET_TEXT = 1;
    }
}
