// Stand-in for Hnc.Controls.Widgets.ColorInfo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorInfo
    {
        public global::Hnc.Controls.Widgets.ColorEffect ColorEffect { get; set; }
        public int ColorSchemeStyle { get; set; }
        public global::Hnc.Controls.Widgets.ArgbValue ArgbValue { get; set; }
        public int Type { get; set; }
    }
}
