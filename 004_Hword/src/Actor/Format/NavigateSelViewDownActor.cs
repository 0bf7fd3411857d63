
namespace Hword.Actor.Format
{
    //选中并往下滚动窗口
    internal class NavigateSelViewDownActor : HwordActor
    {
    }
}
