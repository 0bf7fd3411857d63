using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.UI;

namespace Hword.Actor.Format
{
    //左选中文字
    internal class NavigateSelLeftActor : HwordActor
    {
    }
}
