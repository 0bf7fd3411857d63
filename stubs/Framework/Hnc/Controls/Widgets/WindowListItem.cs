// Stand-in for Hnc.Controls.Widgets.WindowListItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class WindowListItem
    {
        public string Caption { get; set; }
        public string Id { get; set; }
    }
}
