
namespace Hword.Actor.Format
{
    //选中上一页
    internal class NavigateSelPrevPageActor : HwordActor
    {
    }
}
