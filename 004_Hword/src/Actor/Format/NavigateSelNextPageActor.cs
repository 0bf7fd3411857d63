
namespace Hword.Actor.Format
{
    //选中下一页
    internal class NavigateSelNextPageActor : HwordActor
    {
    }
}
