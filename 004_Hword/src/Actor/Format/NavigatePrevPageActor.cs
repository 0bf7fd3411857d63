
namespace Hword.Actor.Format
{
    //上一页
    internal class NavigatePrevPageActor : HwordActor
    {
    }
}
