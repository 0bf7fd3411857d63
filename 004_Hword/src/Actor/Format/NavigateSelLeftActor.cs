using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //左选中文字
    internal class NavigateSelLeftActor : HwordActor
    {
    }
}
