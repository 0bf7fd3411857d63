// Stand-in for Hnc.Controls.AttrType of the outside UI framework: the attribute value types of widgets and panels.
namespace Hnc.Controls
{
    public static class AttrType
    {
        public enum Visibility
        {
            Show,
            Hide,
            Collapse,
            Shown,
            None,
            Visible,
            Hidden,
            Collapsed,
            VISIBLE,
            GONE,
        }
    }
}
