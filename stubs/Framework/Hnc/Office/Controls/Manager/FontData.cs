// Stand-in for Hnc.Office.Controls.Manager.FontData of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class FontData : global::Hnc.Controls.Data
    {
        public FontData(string caption, global::Hnc.Controls.Image image, object fontType, object themeDesc, int arg4, bool arg5) : base(caption) { Image = image; FontType = fontType; ThemeDesc = themeDesc; }
        public object ThemeDesc { get; set; }
        public object FontType { get; set; }
    }
}
