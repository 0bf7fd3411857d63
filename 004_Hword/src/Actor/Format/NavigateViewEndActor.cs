
namespace Hword.Actor.Format
{
    //窗口右下角
    internal class NavigateViewEndActor : HwordActor
    {
    }
}
