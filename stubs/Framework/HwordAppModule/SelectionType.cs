// Stand-in for HwordAppModule.SelectionType of the native engine wrapper: the kinds of selection the marker reports.
namespace HwordAppModule
{
    public enum SelectionType
    {
        None,
        Block,
        Cell,
        CellBlock,
        ShapeTextSelection,
        IssDrawing,
        PICTURE_SELECT,
        WholeShape,
        SelectionTypeChart,
        ObjectPicture,
        ST_SHAPE,
        PICTURE,
        SELECTION_OBJECT,
    }
}
