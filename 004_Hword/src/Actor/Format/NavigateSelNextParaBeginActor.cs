
namespace Hword.Actor.Format
{
    //选中下一段开始
    internal class NavigateSelNextParaBeginActor : HwordActor
    {
    }
}
