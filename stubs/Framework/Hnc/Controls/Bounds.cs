// Stand-in for Hnc.Controls.Bounds of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Bounds
    {
        public static double Height { get; set; }
        public static double Width { get; set; }
    }
}
