// Stand-in for Hnc.Controls.Widgets.Zone of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Zone : Widget
    {
        public bool IsExpanded { get; set; }
    }
}
