// Stand-in for Hnc.Controls.Widgets.ColorInfoType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorInfoType
    {
        public static int ColorScheme { get; set; }
        public static int Rgb { get; set; }
    }
}
