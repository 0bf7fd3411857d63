using Hnc.Controls;

namespace Hword.Actor.Format
{
    //下一个单词开始
    internal class NavigateNextWordActor : HwordActor
    {
    }
}
