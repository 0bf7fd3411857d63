using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class InsertCellActor : HwordDlgActor
    {
    }
}
