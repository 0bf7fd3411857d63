// Stand-in for Hnc.Controls.Widgets.Separator of the outside UI framework: a separator line in a
// panel, found by id like any widget. Plain: keeps what is set on it.
namespace Hnc.Controls.Widgets
{
    public class Separator : Widget
    {
    }
}
