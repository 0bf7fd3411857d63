
namespace Hword.Actor.Format
{
    //分段
    internal class BreakParaActor : HwordActor
    {
    }
}
