// Stand-in for HwordAppModule.QueryParamIndex of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum QueryParamIndex
    {
        SpBrush,
        SpLockAspectRatio,
        SpThickness,
        SpJoin,
        SpLineJoinType,
        SpFillColor,
        SpBrushType,
        SpLineAlpha,
        SpLineCapType,
        SpGradientDir,
        SpFill,
        SpGradientAngle,
        QueryParamIndex_32Val1,
        SpFillAlpha,
        SpValue,
    }
}
