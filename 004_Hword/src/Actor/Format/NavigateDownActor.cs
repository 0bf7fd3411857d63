using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //下
    internal class NavigateDownActor : HwordActor
    {
    }
}
