// Stand-in for Hnc.Controls.Views.TitleBar of the outside UI framework, used by Hword: it adds nothing to its base Hnc.Controls.Widgets.Widget.
namespace Hnc.Controls.Views
{
    public class TitleBar : global::Hnc.Controls.Widgets.Widget
    {
    }
}
