
namespace Hword.Actor.Format
{
    //选中上一段开始
    internal class NavigateSelPrevPrarBeginActor : HwordActor
    {
    }
}
