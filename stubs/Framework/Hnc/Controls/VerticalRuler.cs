// Stand-in for Hnc.Controls.VerticalRuler of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class VerticalRuler
    {
        public static object Width { get; set; }
        public static global::System.Windows.Visibility Visibility { get; set; }
        public static bool IsVisible { get; set; }
        public static global::System.Windows.Interop.HwndHost Content { get; set; }
    }
}
