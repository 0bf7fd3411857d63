using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //选中上
    internal class NavigateSelUpActor : HwordActor
    {
    }
}
