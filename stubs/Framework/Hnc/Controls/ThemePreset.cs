// Stand-in for Hnc.Controls.ThemePreset of the outside UI framework, used by Hword: a plain type that returns neutral values.
namespace Hnc.Controls
{
    public enum ThemePreset
    {
        Theme,
        Font,
        Color,
    }
}
