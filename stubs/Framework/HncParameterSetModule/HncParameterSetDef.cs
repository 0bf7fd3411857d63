// Stand-in for HncParameterSetModule.HncParameterSetDef of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncParameterSetDef
    {
        public const int HNCPARAMETERSET_TRANSBRUSH = 1;
        public const int HNCPARAMETERSET_GRADIENTFILL = 2;
        public const int HNCPARAMETERSET_WORKSPACE_FILL = 3;
        public const int HNCPARAMETERSET_ZOOM = 4;
    }
}
