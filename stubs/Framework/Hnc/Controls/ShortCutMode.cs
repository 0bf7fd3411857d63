// Stand-in for Hnc.Controls.ShortCutMode of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ShortCutMode
    {
        public static global::Hnc.Controls.ShortCutMode ApplicationTable { get; set; }
        public static global::Hnc.Controls.ShortCutMode ApplicationObject { get; set; }
        public static global::Hnc.Controls.ShortCutMode ApplicationComment { get; set; }
        public static global::Hnc.Controls.ShortCutMode Overview { get; set; }
        public static global::Hnc.Controls.ShortCutMode None { get; set; }
        public static global::Hnc.Controls.ShortCutMode Global { get; set; }
    }
}
