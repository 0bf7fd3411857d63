
namespace Hword.Actor.Format
{
    //选中文档开始
    internal class NavigateSelDocumentBeginActor : HwordActor
    {
    }
}
