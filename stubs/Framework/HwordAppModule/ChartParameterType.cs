// Stand-in for HwordAppModule.ChartParameterType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ChartParameterType
    {
        PI_chartTextAttr,
        PI_chartFillAttr,
        PI_chartFillGradientAttr,
        PI_chartGradientStopPosition,
        PI_chartGradientAlpha,
        PI_chartGradientColor,
    }
}
