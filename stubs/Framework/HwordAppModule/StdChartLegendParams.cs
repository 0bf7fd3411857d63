// Stand-in for HwordAppModule.StdChartLegendParams of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public static class StdChartLegendParams
    {
        public const int Overlay = 1;
        public const int LegendPos = 2;
    }
}
