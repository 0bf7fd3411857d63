// Stand-in for HncParameterSetModule.hpsetCmd of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class hpsetCmd
    {
        public const int dcmdFind = 1;
    }
}
