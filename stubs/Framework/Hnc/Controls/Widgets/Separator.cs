// Stand-in for Hnc.Controls.Widgets.Separator of the outside UI framework, used by Hword: it adds nothing to its base Hnc.Controls.Widgets.Widget.
namespace Hnc.Controls.Widgets
{
    public class Separator : global::Hnc.Controls.Widgets.Widget
    {
        public Separator() { }
        public Separator(global::Hnc.Controls.Engine controlEngine) { }
    }
}
