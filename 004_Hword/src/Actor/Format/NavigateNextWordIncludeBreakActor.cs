
namespace Hword.Actor.Format
{
    //下一个单词包括转行符开始
    internal class NavigateNextWordIncludeBreakActor : HwordActor
    {
    }
}
