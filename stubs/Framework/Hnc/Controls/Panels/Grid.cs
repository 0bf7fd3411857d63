// Stand-in for Hnc.Controls.Panels.Grid of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Panels
{
    public class Grid
    {
        public void Detach(global::Hnc.Controls.ScrollBar vertScrollbar) { }
        public void Add(global::Hnc.Controls.Widgets.Widget trackChangeView, int arg1, int arg2, int arg3, int arg4) { }
        public void Remove(global::Hnc.Controls.Widgets.Widget trackChangeView) { }
    }
}
