// Stand-in for Hnc.Controls.ButtonStyle of the outside UI framework, used by Hword and Hwp.Dlg: a plain type that returns neutral values.
namespace Hnc.Controls
{
    public enum ButtonStyle
    {
        Normal,
        Gallery,
    }
}
