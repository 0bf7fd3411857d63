
namespace Hword.Actor.Format
{
    //下一页
    internal class NavigateNextPageActor : HwordActor
    {
    }
}
