using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //右
    internal class NavigateRightActor : HwordActor
    {
    }
}
