
namespace Hword.Actor.Format
{
    //上一个单词包括转行符开始
    internal class NavigatePrevWordIncludeBreakActor : HwordActor
    {
    }
}
