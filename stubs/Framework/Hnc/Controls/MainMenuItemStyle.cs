// Stand-in for Hnc.Controls.MainMenuItemStyle of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum MainMenuItemStyle
    {
        Shape,
        Table,
        Picture,
    }
}
