
namespace Hword.Actor.Format
{
    //下一段开始
    internal class NavigateNextParaBeginActor : HwordActor
    {
    }
}
