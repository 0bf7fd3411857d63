// Stand-in for Hnc.Controls.AttrType.Visibility of the outside UI framework: the visibility states of a widget or panel.
namespace Hnc.Controls.AttrType
{
    public enum Visibility
    {
        Show,
        Collapsed,
        None,
        Hidden,
        Visible,
    }
}
