// Stand-in for Hnc.Controls.Widgets.ColorPicker of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorPicker : global::Hnc.Controls.Widgets.GradationSlider
    {
        public event System.EventHandler<global::System.EventArgs> CurrentColorChanged;
        public global::Hnc.Controls.Widgets.ColorInfo CurrentColor { get; set; }
        public string Id { get; set; }
    }
}
