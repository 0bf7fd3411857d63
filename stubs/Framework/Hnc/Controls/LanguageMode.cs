// Stand-in for Hnc.Controls.LanguageMode of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class LanguageMode
    {
        public static object Translate { get; set; }
        public static object Document { get; set; }
    }
}
