// Stand-in for HwordAppModule.DrawParam of the native engine wrapper, used by Hword: nested enums with the values the callers name.
namespace HwordAppModule
{
    public static class DrawParam
    {
        public enum UintShape
        {
            ShapeEffectList,
            ShapeShadowEffectList,
            ShapeShadowBlurRadius,
            ShapeShadowPresetType,
            ShapeShadowSizeRate,
            ShapeShadowSkew,
            ShapeShadowDistance,
            ShapeShadowAngle,
            ShapeReflectionEffect,
            ShapeReflectionAlpha,
            ShapeReflectionSize,
            ShapeReflectionDistance,
            ShapeReflectionBlurRadius,
            ShapeGlowEffect,
            ShapeGlowEffectList,
            ShapeGlowRadius,
        }
    }
}
