// Stand-in for Hnc.Controls.MainMenuItemStyle of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class MainMenuItemStyle
    {
        public static object Shape { get; set; }
        public static object Table { get; set; }
        public static object Picture { get; set; }
    }
}
