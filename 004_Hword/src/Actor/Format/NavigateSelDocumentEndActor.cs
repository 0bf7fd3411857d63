
namespace Hword.Actor.Format
{
    //选中文档结尾
    internal class NavigateSelDocumentEndActor : HwordActor
    {
    }
}
