// Stand-in for Hnc.Controls.Widgets.ColorInfoType of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls.Widgets
{
    public enum ColorInfoType
    {
        Rgb,
        ColorScheme,
        ApplicationColor,
    }
}
