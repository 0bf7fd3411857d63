using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //选中下
    internal class NavigateSelDownActor : HwordActor
    {
    }
}
