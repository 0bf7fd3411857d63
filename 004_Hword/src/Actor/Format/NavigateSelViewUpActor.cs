
namespace Hword.Actor.Format
{
    //选中并往上滚动窗口
    internal class NavigateSelViewUpActor : HwordActor
    {
    }
}
