/*
 * Chart panel kinds valued 0 to 15: the eleven 2D kinds come first (0 to 10), then 3D area, bar,
 * line, pie and surface from 11.
 */
namespace HwordDefine
{
    /// <summary>
    /// 차트 스타일
    /// </summary>
    public enum PanelType
    {
        AreaPanelType = 0,
        BarPanelType = 1,
        BubblePanelType = 2,
        DoughnutPanelType = 3,
        OfPiePanelType = 4,
        LinePanelType = 5,
        PiePanelType = 6,
        RadarPanelType = 7,
        ScatterPanelType = 8,
        StockPanelType = 9,
        SurfacePanelType = 10,
        Area3DPanelType = 11,
        Bar3DPanelType = 12,
        Line3DPanelType = 13,
        Pie3DPanelType = 14,
        Surface3DPanelType = 15,
    };
}
