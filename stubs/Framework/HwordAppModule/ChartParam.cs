// Stand-in for HwordAppModule.ChartParam of the native engine wrapper, used by Hword: item ids of the chart
// parameter sets, as the int constants the callers pass; plain.
namespace HwordAppModule
{
    public static class ChartParam
    {
        public const int UintShapeEffectList = 1;
        public const int UintShadowPropPresetType = 2;
        public const int UintShadowPropColor = 3;
        public const int FloatShadowPropColorAlpha = 4;
        public const int FloatShadowPropBlurRadius = 5;
        public const int FloatShadowPropSizeRate = 6;
        public const int FloatShadowPropSkew = 7;
        public const int FloatShadowPropDistance = 8;
        public const int FloatShadowPropAngle = 9;
        public const int UintShapeGlow = 10;
        public const int UintGlowPropColor = 11;
        public const int FloatGlowPropColorAlpha = 12;
        public const int FloatGlowPropSizeRate = 13;
    }
}
