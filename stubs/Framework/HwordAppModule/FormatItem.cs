// Stand-in for HwordAppModule.FormatItem of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum FormatItem
    {
        SHAPE_PROPERTY_GLOW_SIZE,
        SHAPE_PROPERTY_REFLECTIONSIZE,
        SHAPE_PROPERTY_SOFT_EDGE_ROUND,
    }
}
