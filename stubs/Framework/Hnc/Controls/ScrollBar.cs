// Stand-in for Hnc.Controls.ScrollBar of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ScrollBar : global::Hnc.Controls.Widgets.Widget
    {
        public double Value { get; set; }
        public new global::System.Windows.Visibility Visibility { get; set; }
        public int ViewportSize { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll;
        public object GetNativeImpl() { return default(object); }
        public bool IsVisible { get; set; }
    }
}
