
namespace Hword.Actor.Format
{
    //格式删除
    internal class FormatDeleteActor : HwordActor
    {
    }
}
