// Stand-in for Hnc.Controls.Views.TitleBar of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class TitleBar : global::Hnc.Controls.Widgets.Widget
    {
    }
}
