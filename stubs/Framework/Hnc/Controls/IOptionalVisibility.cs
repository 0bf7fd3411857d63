// Stand-in for Hnc.Controls.IOptionalVisibility of the outside UI framework: an updater that can tell whether its widget is shown.
namespace Hnc.Controls
{
    public interface IOptionalVisibility
    {
        bool IsVisible(global::Hnc.Controls.Widgets.Widget widget);
    }
}
