using Hnc.Office.UI;
using Hnc.Office.Dlg;
using Hnc.Office.Widgets;
using Hnc.Controls;

namespace Hword.Actor.Format
{
    //定位
    internal class GotoActor : HwordActor
    {
    }
}
