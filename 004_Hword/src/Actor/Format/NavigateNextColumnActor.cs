using Hnc.Controls;

namespace Hword.Actor.Format
{
    //下一列开始
    internal class NavigateNextColumnActor : HwordActor
    {
    }
}
