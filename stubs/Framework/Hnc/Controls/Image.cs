// Stand-in for Hnc.Controls.Image of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Image
    {
        public global::System.Windows.Media.ImageSource Source { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
