// Stand-in for Hnc.Controls.Widgets.GradientStopData of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class GradientStopData
    {
        public float Alpha { get; set; }
        public global::Hnc.Controls.Widgets.ColorInfo ColorInfo { get; set; }
        public float Offset { get; set; }
        public GradientStopData() { }
        public GradientStopData(global::Hnc.Controls.Widgets.ColorInfo colorInfo, float gspos) { }
    }
}
