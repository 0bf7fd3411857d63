// Stand-in for HwordAppModule.ParameterGroupExistence of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ParameterGroupExistence
    {
        PGE_EmbeddedObjectExist,
        PGE_PictureExist,
        PGE_ShapeExist,
        PGE_ChartExist,
    }
}
