
namespace Hword.Actor.Format
{
    //文档开始
    internal class NavigateDocumentBeginActor : HwordActor
    {
    }
}
