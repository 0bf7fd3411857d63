// Stand-in for HwordAppModule.SelectionType of the native engine wrapper, used by Hword: the kinds of selection the marker reports.
namespace HwordAppModule
{
    /// <summary>
    /// No member sets its value, so they count up from 0 without repeats. None is 0, which makes
    /// default(SelectionType) None. Names that read alike, such as seChart, CHART, Chart, stChart
    /// and ST_Chart, are different values, so a test for one never matches another.
    /// </summary>
    public enum SelectionType
    {
        None,
        Block,
        Cell,
        CellBlock,
        seChart,        OLE,        CHART,        HWPFRAME_SELECTTYPE_MATH_SHAPE,        stChart,        ST_Chart,        HWPFRAME_SELECTTYPE_PICTURE,        HWPFRAME_SELECTTYPE_TABLECELL,        SEL_TEXTBOX,        SEL_DRAW,        SEL_OLE,        SEL_CHART,        ekSelectChart,        seDraw,        seTypingDraw,        seTableDraw,        SELECTION_TYPE_GRAPHIC,        SELECTION_TYPE_GRAPHIC_SELECTION,        Chart,        HWPFRAME_SELECTTYPE_MATH,        ST_Drawing,        ST_Pic,        ST_OLE,        ST_ImageMap,        ST_Music,        ST_EquationSymbol,        ChartArea,        LINESHAPE,        PICTURE,        NORMAL_SHAPE,        SELECTION_TYPE_PIC,        SELECTION_TYPE_TABLE_OBJECT,        SELECTION_TYPE_PICTURE,        SELECTION_TYPE_CHART,        SELECTION_TYPE_CHAIN,        SELECTION_TYPE_GROUP,        SELECTION_TYPE_EQU,        SELECTION_TYPE_WORDART,        SELECTION_TYPE_WANBAO,        SELECTION_TYPE_OLEOBJECT,        SELECTION_TYPE_THREE_D,        SELECTION_TYPE_CONNECTOR,        SELECTION_TYPE_DIAN_ZI,        SELECTION_TYPE_SIGNATUREANNO,        SELECTION_TYPE_GIF,        SELECTION_TYPE_SVG,        SELECTION_TYPE_LABEL,        SELECTION_TYPE_SHAPE,        SELECTION_TYPE_TEXTBOX,        SELECTION_TYPE_COMMENTSLINE,        SELECTION_TYPE_MATRIX,        SELECTION_TYPE_FIGURE,        SELECTION_TYPE_SHAPECOLLECTION,        SELECTION_TYPE_EXTEND,        ST_Text    ,        selectionTypeChartObject,        HCHART_SELECTION,        kBlockDelivering,        HwordActiveShape,        hwdSelectionOnCell,        hwdSelectionOnColumn,        TextRanges,        WholeTextRange,        Position,        Selection,        WholeShapeRange,        hwdSelectionOnFrame,        seTypingFrame,        seChartLegendMax,        seChartTitleMax,        seFrame,        seWordArt,        hwdSelectionOnCells,        hwdSelectionOnTableCallOut,        hwdSelectionOnTableCallOutText,        hwdSelectionOnNotPuttingEquation,        hwdSelectionOnRow,        hwdSelectionOnColumnGroup,        hwdSelectionOnTable,        seMath,        SELTYPE_PICTURE,        SELTYPE_DRAWING,        SELTYPE_SHAPE,        PictureObjSel,
        HwordSelectionTypePicPen,
        ShapeTextSelection,        IssDrawing,        PICTURE_SELECT,        WholeShape,        SelectionTypeChart,        ObjectPicture,        ST_SHAPE,        SELECTION_OBJECT,
        ObjectOLE,
        ObjectVideo,
        TextSel,
        TableSel
    }
}
