// Stand-in for HwordAppModule.StdChartAxisParams of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public static class StdChartAxisParams
    {
        public const int AxisDispUnit = 1;
        public const int AxisMajorUnit = 2;
        public const int AxisMajorMinorUnit = 3;
        public const int AxisMinorMinorUnit = 4;
        public const int AxisMinorUnit = 5;
        public const int AxisMinDate = 6;
        public const int AxisMaxValue = 7;
        public const int AxisMaxValueAuto = 8;
        public const int AxisMinDateAuto = 9;
        public const int AxisMinValue = 10;
        public const int AxisMinValueAuto = 11;
        public const int AxisMinMaxValue = 12;
        public const int AxisMaxDate = 13;
        public const int AxisMaxDateAuto = 14;
        public const int AxisMinMaxDate = 15;
    }
}
