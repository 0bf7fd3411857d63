// Stand-in for HwordAppModule.ShapeShadowProperty of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum ShapeShadowProperty
    {
        SHAPE_SHADOW_INNER,
        SHAPE_SHADOW_TRANSPARENCY,
        SHAPE_SHADOW_BLUR,
        SHAPE_SHADOW_SIZE,
        SHAPE_SHADOW_SKEWHORIZONTAL,
        SHAPE_SHADOW_DISTANCE,
        SHAPE_SHADOW_ANGLE,
    }
}
