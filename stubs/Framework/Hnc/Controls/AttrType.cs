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
        Enabled        ,        Visibility_Show,        Visibility_Hide}

        public enum VertAlign
        {
            VertAlignTop,
            VertAlignCenter,
            VertAlignBottom,
        Center,
        }
    }
}
