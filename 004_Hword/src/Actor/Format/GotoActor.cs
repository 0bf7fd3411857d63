using Hnc.Office.Dlg;
using Hnc.Controls;

namespace Hword.Actor.Format
{
    //定位
    internal class GotoActor : HwordActor
    {
    }
}
