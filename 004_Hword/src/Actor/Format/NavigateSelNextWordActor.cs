using Hnc.Controls;

namespace Hword.Actor.Format
{
    //选中下一个单词
    internal class NavigateSelNextWordActor : HwordActor
    {
    }
}
