using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //本行开始
    internal class NavigateLineBeginActor : HwordActor
    {
    }
}
