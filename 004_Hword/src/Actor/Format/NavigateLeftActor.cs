using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //左
    internal class NavigateLeftActor : HwordActor
    {
    }
}
