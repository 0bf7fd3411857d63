// Stand-in for Hnc.Controls.Widgets.Slider of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Slider : global::Hnc.Controls.Widgets.Widget
    {
        public double Value { get; set; }
        public event System.EventHandler<global::System.EventArgs> Commanding;
    }
}
