
namespace Hword.Actor.Format
{
    //文档结尾
    internal class NavigateDocumentEndActor : HwordActor
    {
    }
}
