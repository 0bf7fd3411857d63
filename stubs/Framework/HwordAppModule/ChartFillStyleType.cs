// Stand-in for HwordAppModule.ChartFillStyleType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ChartFillStyleType
    {
        Tech_OpChartFillStyle,
        Tech_ChartFillStyleEnable,
        Tech_ChartFillGradientLineAngle,
    }
}
