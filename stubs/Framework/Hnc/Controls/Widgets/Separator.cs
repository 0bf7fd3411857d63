// Stand-in for Hnc.Controls.Widgets.Separator of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Separator : global::Hnc.Controls.Widgets.Widget
    {
        public Separator() { }
        public Separator(global::Hnc.Controls.Engine controlEngine) { }
    }
}
