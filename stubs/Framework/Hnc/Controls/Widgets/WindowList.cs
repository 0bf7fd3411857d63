// Stand-in for Hnc.Controls.Widgets.WindowList of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class WindowList
    {
        public string SelectedId { get; set; }
    }
}
