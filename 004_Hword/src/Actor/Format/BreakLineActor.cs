
namespace Hword.Actor.Format
{
    //分行
    internal class BreakLineActor : HwordActor
    {
    }
}
