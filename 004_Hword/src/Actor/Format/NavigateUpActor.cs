using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //上
    internal class NavigateUpActor : HwordActor
    {
    }
}
