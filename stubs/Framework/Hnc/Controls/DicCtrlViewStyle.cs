// Stand-in for Hnc.Controls.DicCtrlViewStyle of the outside UI framework, used by Hword: the sections a dictionary entry shows, a bit mask.
namespace Hnc.Controls
{
    [System.Flags]
    public enum DicCtrlViewStyle
    {
        dvsMeaning = 0x01,
        DicCtrlViewStylesExample = 0x02,
        DicCtrlViewStylesIdiom = 0x04,
        DicCtrlViewStylesDerivative = 0x08,
        DicCtrlViewStylesReference = 0x10,
        dvsAll = 0x1F,
        DICCTRLVIEWSTYLE_NONE = 0,        DICCTRLVIEWSTYLE_TYPEWITH = 1,        DICCTRLVIEWSTYLE_MEAN = 2,        DICCTRLVIEWSTYLE_PHRASE = 4,        DICCTRLVIEWSTYLE_EXAMPLE = 8,        DICCTRLVIEWSTYLE_EXPRESSION = 16,        DICCTRLVIEWSTYLE_SYMYANT = 32    }
}
