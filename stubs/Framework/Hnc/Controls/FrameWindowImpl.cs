// Stand-in for Hnc.Controls.FrameWindowImpl of the outside UI framework, used by Hword: it adds nothing to its base Hnc.Controls.Views.PopupBorder.
namespace Hnc.Controls
{
    public class FrameWindowImpl : global::Hnc.Controls.Views.PopupBorder
    {
    }
}
