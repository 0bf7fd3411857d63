
namespace Hword.Actor.Format
{
    //往下滚动窗口
    internal class NavigateViewDownActor : HwordActor
    {
    }
}
