// Stand-in for Hnc.Controls.TabButton of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class TabButton
    {
        public static global::System.Windows.Visibility Visibility { get; set; }
        public static global::System.Windows.Interop.HwndHost Content { get; set; }
    }
}
