
namespace Hword.Actor.Format
{
    //重复查找
    internal class FindRepeatForwardActor : HwordActor
    {
    }
}
