// Stand-in for HncParameterSetModule.SimpleInputItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class SimpleInputItem
    {
        public const int RADIO = 1;
        public const int TEXT = 2;
    }
}
