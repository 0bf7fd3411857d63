
namespace Hword.Actor.Format
{
    //上一个单词开始
    internal class NavigatePrevWordActor : HwordActor
    {
    }
}
