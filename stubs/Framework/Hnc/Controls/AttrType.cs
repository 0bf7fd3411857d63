// Stand-in for Hnc.Controls.AttrType of the outside UI framework: the attribute value types of widgets and panels.
namespace Hnc.Controls
{
    public static class AttrType
    {
        public enum Visibility
        {
            Normal,
            Visible,
            Hidden,
            Collapsed,
            Xaml_Collapsed,
            Default,
            COLLAPSE,
            Show,
            Hide,
            Collapse,
            Shown,
            None,
            VISIBLE,
            GONE,
        Visibility_Hidden,
        Visibility_Default,
        Invisible,
        HIDDEN,
        visible,
        hidden,
        }

        public enum VertAlign
        {
            VertAlignTop,
            VertAlignCenter,
            VertAlignBottom,
        }
        public static global::Hnc.Controls.AttrType.Visibility VISIBILITY_ENABLED { get; set; }
        public static global::Hnc.Controls.AttrType.Visibility VISIBILITY_DISABLED { get; set; }
        public static global::Hnc.Controls.AttrType.Visibility Visibility_Collapsed { get; set; }
        public static global::Hnc.Controls.AttrType.Visibility Visibility_Visible { get; set; }
    }
}
