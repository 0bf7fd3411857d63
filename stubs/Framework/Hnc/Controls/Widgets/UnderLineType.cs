// Stand-in for Hnc.Controls.Widgets.UnderLineType of the outside UI framework, used by Hword: the underline kinds of the underline list; Nothing is no underline.
namespace Hnc.Controls.Widgets
{
    public enum UnderLineType
    {
        Nothing = 0,
    }
}
