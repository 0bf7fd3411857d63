// Stand-in for Hnc.Controls.ViewPos of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public enum ViewPos
    {
        RIGHT_BOTTOM,
        RIGHT_TOP,
        LEFT_TOP,
        LEFT_BOTTOM,
    }
}
