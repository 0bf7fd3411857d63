
namespace Hword.Actor.Format
{
    //选中行尾
    internal class NavigateSelLineEndActor : HwordActor
    {
    }
}
