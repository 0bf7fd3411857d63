using Hnc.Controls;

namespace Hword.Actor.Format
{
    //上一列开始
    internal class NavigatePrevColumnActor : HwordActor
    {
    }
}
