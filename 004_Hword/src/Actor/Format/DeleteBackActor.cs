
namespace Hword.Actor.Format
{
    //退格
    internal class DeleteBackActor : HwordActor
    {
    }
}
