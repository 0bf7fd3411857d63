using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //行尾
    internal class NavigateLineEndActor : HwordActor
    {
    }
}
