// Stand-in for HwordAppModule.HwordSelectionType of the native engine wrapper, used by Hword: named selection kinds, compared with what the marker reports.
namespace HwordAppModule
{
    public static class HwordSelectionType
    {
        public const SelectionType HwordSelectionTypePicPen = SelectionType.HwordSelectionTypePicPen;
    }
}
