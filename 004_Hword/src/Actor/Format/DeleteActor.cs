
namespace Hword.Actor.Format
{
    //删除
    internal class DeleteActor : HwordActor
    {
    }
}
