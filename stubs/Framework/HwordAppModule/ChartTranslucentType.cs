// Stand-in for HwordAppModule.ChartTranslucentType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ChartTranslucentType
    {
        Tech_OpChartTranslucent,
    }
}
