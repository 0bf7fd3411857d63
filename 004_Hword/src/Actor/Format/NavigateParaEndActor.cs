using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //段尾
    internal class NavigateParaEndActor : HwordActor
    {
    }
}
