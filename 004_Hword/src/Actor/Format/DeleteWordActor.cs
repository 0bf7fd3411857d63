
namespace Hword.Actor.Format
{
    //删除下一个单词
    internal class DeleteWordActor : HwordActor
    {
    }
}
