// Stand-in for HwordAppModule.SelectionType of the native engine wrapper: a plain type that returns neutral values.
namespace HwordAppModule
{
    public enum SelectionType
    {
        selectionTypeChartObject,
        Chart,
        HCHART_SELECTION,
        kBlockDelivering,
        HwordActiveShape,
        hwdSelectionOnCell,
        hwdSelectionOnColumn,
        TextRanges,
        WholeTextRange,
        Position,
        Selection,
        WholeShapeRange,
        hwdSelectionOnFrame,
        seTypingFrame,
        seTableDraw,
        seChartLegendMax,
        seChartTitleMax,
        seFrame,
        seWordArt,
        seChart,
        hwdSelectionOnCells,
        hwdSelectionOnTableCallOut,
        hwdSelectionOnTableCallOutText,
        hwdSelectionOnNotPuttingEquation,
        hwdSelectionOnRow,
        hwdSelectionOnColumnGroup,
        hwdSelectionOnTable,
        seMath,
        SELTYPE_PICTURE,
        SELTYPE_DRAWING,
        SELTYPE_SHAPE,
    }
}
