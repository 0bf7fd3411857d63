// Stand-in for Hnc.Controls.Widgets.Shape of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Controls.Widgets
{
    public class Shape
    {
    }
}
