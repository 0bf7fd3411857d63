using Hnc.Controls;

namespace Hword.Actor.Format
{
    //缩小左缩进
    class DecreaseLeftMarginActor : HwordActor
    {
    }
}
