// Stand-in for Hnc.Controls.ParmIndex of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class ParmIndex
    {
        public const int CHART_GAP_DEPTH = 1;
        public const int CHART_HOLESIZE = 2;
        public const int CHART_SERIES_NAME = 3;
        public const int CHART_BUBBLE_SIZE = 4;
        public const int CHART_PERCENT = 5;
        public const int CHART_CATETORY_NAME = 6;
        public const int CHART_VALUE = 7;
        public const int CHART_BUBBLE_NEGATIVE = 8;
        public const int CHART_RATIO = 9;
        public const int CHART_PIE_EXPLOSION = 10;
        public const int CHART_BUBBLE_RATIO = 11;
        public const int CHART_SECOND_PLOT = 12;
        public const int CHART_LABEL = 13;
        public const int CHART_SERIES_TYPE = 14;
        public const int CHART_GAP_WIDTH = 15;
        public const int CHART_SPLIT_PERCENT = 16;
        public const int CHART_SPLIT_VALUE = 17;
        public const int CHART_SPLIT_POSITION = 18;
        public const int CHART_FIRST_ANGLE = 19;
        public const int CHART_SPLIT_RULE = 20;
    }
}
