// Stand-in for Hnc.Controls.Widgets.ColorSchemeStyle of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls.Widgets
{
    public enum ColorSchemeStyle : uint
    {
        None,
        Accent6,
        Accent5,
        Accent4,
        Accent3,
        Accent2,
        Accent1,
        Bg2,
        Tx2,
        Bg1,
        Tx1,
        ForeLight1,        ForeDark2,        Background2,        Text2,        Background1,        Text1,        TextColor1,        BackgroundColor1    ,        Scheme13,        Scheme12,        Scheme11,        Scheme10,        Scheme9,        Scheme8,        Scheme6,        Scheme7,        Scheme4,        Scheme5}
}
