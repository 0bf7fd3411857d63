
namespace Hword.Actor.Format
{
    //删除上一个单词
    internal class DeleteBackWordActor : HwordActor
    {
    }
}
