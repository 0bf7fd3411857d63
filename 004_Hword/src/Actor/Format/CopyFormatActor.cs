using Hnc.Controls;

namespace Hword.Actor.Format
{
    //选择复制格式
    internal class CopyFormatActor : HwordActor
    {
    }
}
