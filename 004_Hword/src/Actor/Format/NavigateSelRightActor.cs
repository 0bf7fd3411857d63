using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //选中右
    internal class NavigateSelRightActor : HwordActor
    {
    }
}
