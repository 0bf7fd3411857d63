using HwordAppModule;
using HwordDefine;
using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hword.Actor.Format
{
    //查找
    internal class FindActor : HwordActor
    {
    }
}
