// Stand-in for Hnc.Controls.Widgets.Spin of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Spin : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.Widgets.Spin Parent { get; set; }
        public bool IsEnabled { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public double Value { get; set; }
        public event System.EventHandler<global::System.EventArgs> Commanding;
        public object Ratio { get; set; }
        public object BaseUnit { get; set; }
        public object Unit { get; set; }
        public object Increase { get; set; }
        public bool IsDontCare { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public double Cur { get; set; }
    }
}
