// Stand-in for HncParameterSetModule.HncTextItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncTextItem
    {
        public const int TEXT = 1;
    }
}
