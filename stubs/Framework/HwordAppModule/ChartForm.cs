// Stand-in for HwordAppModule.ChartForm of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ChartForm
    {
        None,
        BAR,
        cExplodedPieChart,
        cDstackedLineChart,
        cFormBarBase,
        cClusteredBarChart,
        cStackedBarChart,
        cPercentStackedBarChart,
        cFormPieBase,
        cPieChart,
        cFormLineChart,
        cLineChart,
        cLineChartMarkers,
        cStackedLineChart,
        cStackedLineChartMarkers,
        cPercentStackedLineChart,
        cPercentStackedLineChartMarkers,
        cFormXYBase,
    }
}
