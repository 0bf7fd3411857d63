// Stand-in for Hnc.Controls.Widgets.Progress of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Progress : global::Hnc.Controls.Widgets.Widget
    {
        public double Cur { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public event global::System.Windows.RoutedEventHandler ValueChanged;
    }
}
