// Stand-in for Hnc.Controls.Widgets.WindowList of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class WindowList : global::Hnc.Controls.Widgets.Widget
    {
        public void SetWindowList(string arg0, string arg1, bool isSelected, bool arg3, bool arg4) { }
        public void Clear() { }
    }
}
