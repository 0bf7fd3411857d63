// Stand-in for Hnc.Controls.Marker of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
namespace Hnc.Controls
{
    public class Marker
    {
        public enum ChartFormIndex
        {
            HCHARTFORM_ChartTitle,
            HCHARTFORM_ChartLegend,
            HCHARTFORM_ChartArea,
            HCHARTFORM_PlotArea,
            HCHARTFORM_ChartDataTable,
            HCHARTFORM_Floor,
            HCHARTFORM_Wall,
            HCHARTFORM_BackWall,
            HCHARTFORM_Dimension,
            HCHARTFORM_CategoryAxis,
            HCHARTFORM_CategoryAxisTitle,
            HCHARTFORM_CategoryAxisMajorGridline,
            HCHARTFORM_CategoryAxisMinorGridline,
            HCHARTFORM_ValueAxis,
            HCHARTFORM_ValueAxisTitle,
            HCHARTFORM_ValueAxisMajorGridline,
            HCHARTFORM_ValueAxisMinorGirdline,
            HCHARTFORM_DisplayUnit,
            HCHARTFORM_SecondaryCategoryAxis,
            HCHARTFORM_SecondaryCategoryAxisTitle,
            HCHARTFORM_SecondaryCategoryAxisMajorGridline,
            HCHARTFORM_SecondaryCategoryAxisMinorGridline,
            HCHARTFORM_SecondaryValueAxis,
            HCHARTFORM_SecondaryValueAxisTitle,
            HCHARTFORM_SecondaryValueAxisMajorGridline,
            HCHARTFORM_SecondaryValueAxisMinorGridline,
            HCHARTFORM_SecondaryDisplayUnit,
            HCHARTFORM_SeriesAxis,
            HCHARTFORM_SeriesAxisMajorGridline,
            // The code reads HCHARTFORM_SeriesAxisMajorGridline + 1 as the series-axis minor gridline.
            HCHARTFORM_Series_UpBar = HCHARTFORM_SeriesAxisMajorGridline + 2,
            HCHARTFORM_Series_DownBar,
            HCHARTFORM_Series_DropLine,
            HCHARTFORM_Series_HightLowLine,
        }
    }
}
