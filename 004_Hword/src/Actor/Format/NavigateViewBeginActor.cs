
namespace Hword.Actor.Format
{
    //窗口左上角
    internal class NavigateViewBeginActor : HwordActor
    {
    }
}
