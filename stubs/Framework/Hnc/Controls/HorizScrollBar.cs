// Stand-in for Hnc.Controls.HorizScrollBar of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HorizScrollBar : global::Hnc.Controls.ScrollBar
    {
    }
}
