// Stand-in for Hnc.Controls.Widgets.ColorInfoType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public enum ColorInfoType
    {
        Rgb,
        ColorScheme,
        ApplicationColor,
    }
}
