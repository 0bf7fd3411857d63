// Stand-in for Hnc.Controls.AttrType of the outside UI framework, used by Hword and Hwp.Dlg: the attribute value types of widgets and panels.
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
        Enabled        ,        Visibility_Show,        Visibility_Hide,            Visibility_Hidden,            Visibility_Default,            Invisible,            HIDDEN,            visible,            hidden}

        public enum VertAlign
        {
            VertAlignTop,
            VertAlignCenter,
            VertAlignBottom,
        Center,
        }
        public const global::Hnc.Controls.AttrType.Visibility VISIBILITY_ENABLED = Visibility.Visible;
        public const global::Hnc.Controls.AttrType.Visibility VISIBILITY_DISABLED = Visibility.Collapsed;
        public const global::Hnc.Controls.AttrType.Visibility Visibility_Collapsed = Visibility.Collapsed;
        public const global::Hnc.Controls.AttrType.Visibility Visibility_Visible = Visibility.Visible;
    }
}
