// Stand-in for Hnc.Controls.DicCtrlViewStyle of the outside UI framework: the view-style bits of the dictionary control.
namespace Hnc.Controls
{
    [System.Flags]
    public enum DicCtrlViewStyle
    {
        DICCTRLVIEWSTYLE_NONE = 0,
        DICCTRLVIEWSTYLE_TYPEWITH = 1,
        DICCTRLVIEWSTYLE_MEAN = 2,
        DICCTRLVIEWSTYLE_PHRASE = 4,
        DICCTRLVIEWSTYLE_EXAMPLE = 8,
        DICCTRLVIEWSTYLE_EXPRESSION = 16,
        DICCTRLVIEWSTYLE_SYMYANT = 32,
    }
}
