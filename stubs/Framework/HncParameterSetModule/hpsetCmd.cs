// Stand-in for HncParameterSetModule.hpsetCmd of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class hpsetCmd
    {
        public const int dcmdFind = 1;
    }
}
