// Stand-in for Hnc.Office.Controls.Native.DicCtrlViewStyle of the outside UI framework: the sections a dictionary entry shows, a bit mask.
namespace Hnc.Office.Controls.Native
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
    }
}
