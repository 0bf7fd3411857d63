// Stand-in for HwordAppModule.StdChartLegendParams of the native engine wrapper, used by Hword: a plain type that returns neutral values.
namespace HwordAppModule
{
    public static class StdChartLegendParams
    {
        public const int Overlay = 1;
        public const int LegendPos = 2;
    }
}
