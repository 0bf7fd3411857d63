
namespace Hword.Actor.Format
{
    //上一段开始
    internal class NavigatePrevPrarBeginActor : HwordActor
    {
    }
}
