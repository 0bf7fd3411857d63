// Stand-in for Hnc.Controls.Manager.ImageManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class ImageManager
    {
        public static global::Hnc.Controls.Image GetFullPathImage(string path) { return default(global::Hnc.Controls.Image); }
    }
}
