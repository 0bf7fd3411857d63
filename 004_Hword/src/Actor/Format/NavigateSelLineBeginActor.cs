
namespace Hword.Actor.Format
{
    //选择本行开始
    internal class NavigateSelLineBeginActor : HwordActor
    {
    }
}
