// Stand-in for Hnc.Controls.Widgets.Symbol of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Symbol : global::Hnc.Controls.Widgets.Widget
    {
        public int SelectedIndex { get; set; }
        public global::Hnc.Controls.Widgets.Items Items { get; set; }
    }
}
