// Stand-in for Hnc.Controls.Widgets.ColorButton of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorButton : global::Hnc.Controls.Widgets.GradationSlider
    {
        public global::Hnc.Controls.Widgets.ColorInfo ColorInfo { get; set; }
        public string Caption { get; set; }
        public string Id { get; set; }
    }
}
