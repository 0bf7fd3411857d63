// Stand-in for Hnc.Controls.ThemePreset of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum ThemePreset
    {
        Theme,
        Font,
        Color,
    }
}
