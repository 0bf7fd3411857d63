
namespace Hword.Actor.Format
{
    //往上滚动窗口
    internal class NavigateViewUpActor : HwordActor
    {
    }
}
