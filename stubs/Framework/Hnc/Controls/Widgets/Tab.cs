// Stand-in for Hnc.Controls.Widgets.Tab of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Tab : global::Hnc.Controls.Widgets.Widget
    {
        public event global::System.EventHandler Commanding;
        public int SelectedIndex { get; set; }
    }
}
