using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.UI;

namespace Hword.Actor.Format
{
    //左
    internal class NavigateLeftActor : HwordActor
    {
    }
}
