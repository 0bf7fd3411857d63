// Stand-in for Hnc.Controls.AssetFileInfo of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class AssetFileInfo
    {
        public string FileName { get; set; }
        public string Title { get; set; }
        public string Thumbnail { get; set; }
    }
}
