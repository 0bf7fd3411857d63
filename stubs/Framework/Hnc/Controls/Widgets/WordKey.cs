// Stand-in for Hnc.Controls.Widgets.WordKey of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Widgets
{
    /// <summary>
    /// Seventeen distinct integer constants, numbered 1 upward in declaration order.
    /// </summary>
    public static class WordKey
    {
        public const int EShowDate = 1;
        public const int PlotSeriesOn = 2;
        public const int DisplayPlotSeriesOn = 3;
        public const int CrossesDateNum = 4;
        public const int FormatDlgAlignType = 5;
        public const int FillColorIndex = 6;
        public const int NoneEnable = 7;
        public const int CrossesCategoryNum = 8;
        public const int CrossesInfo = 9;
        public const int CrossesAt = 10;
        public const int AxisCrossesOn = 11;
        public const int AxisCrossType = 12;
        public const int ESpacingType = 13;
        public const int TypeOfAxis = 14;
        public const int AxisDateSettings = 15;
        public const int ChartSubType = 16;
        public const int AxisCatAndVal = 17;
    }
}
