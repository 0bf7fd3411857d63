
namespace Hword.Actor.Format
{
    //删除选中区
    internal class DeleteSelectionActor : HwordActor
    {
    }
}
