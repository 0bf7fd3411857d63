// Stand-in for Hnc.Controls.ChartType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class ChartType
    {
        public const int AREA = 1;
        public const int DOUGHNUT = 2;
        public const int PIE = 3;
        public const int SCATTER = 4;
        public const int PIEOFPIE = 5;
        public const int RADAR = 6;
        public const int BUBBLE = 7;
    }
}
