
namespace Hword.Actor.Format
{
    //选中上一个单词
    internal class NavigateSelPrevWordActor : HwordActor
    {
    }
}
