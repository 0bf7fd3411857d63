// Stand-in for Hnc.Controls.ButtonStyle of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum ButtonStyle
    {
        Normal,
        Gallery,
    }
}
