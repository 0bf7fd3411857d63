// Stand-in for HncParameterSetModule.HncParameterSetDef of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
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
