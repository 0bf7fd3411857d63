// Stand-in for Hnc.Controls.IOptionalVisibility of the outside UI framework, used by Hword: an updater that decides
// whether its widget is shown.
using Hnc.Controls.Widgets;

namespace Hnc.Controls
{
    public interface IOptionalVisibility
    {
        bool IsVisible(Widget widget);
    }
}
