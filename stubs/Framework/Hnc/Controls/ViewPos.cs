// Stand-in for Hnc.Controls.ViewPos of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ViewPos
    {
        public static global::Hnc.Controls.ViewPos RIGHT_BOTTOM { get; set; }
        public static global::Hnc.Controls.ViewPos RIGHT_TOP { get; set; }
        public static global::Hnc.Controls.ViewPos LEFT_TOP { get; set; }
        public static global::Hnc.Controls.ViewPos LEFT_BOTTOM { get; set; }
    }
}
