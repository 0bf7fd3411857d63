// Stand-in for Hnc.Controls.Widgets.Check of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Check : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.ICheckable
    {
        public bool IsEnabled { get; set; }
        public bool? IsChecked { get; set; }
        public event global::System.EventHandler Commanding;
    }
}
