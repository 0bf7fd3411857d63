// Stand-in for Hnc.Controls.Widgets.ColorSchemeStyle of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public enum ColorSchemeStyle : uint
    {
        None,
        ForeLight1,
        ForeDark2,
        Accent6,
        Background2,
        Text2,
        Background1,
        Text1,
        Accent5,
        Accent4,
        Accent3,
        Accent2,
        TextColor1,
        BackgroundColor1,
        Accent1,
    }
}
