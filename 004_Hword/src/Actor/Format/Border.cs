/*
 * Border dialog actors that write one int to item 0 of the dialog set: 0 for borders and 1 for
 * page borders. The shading actor keeps BorderBase's behavior.
 */
namespace Hword.Actor.Format
{
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;

    internal class BorderDlgActor : BorderBase
    {
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetInt(0, 5, 0);
        }
    }

    internal class PageBordersDlgActor : BorderBase
    {
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetInt(0, 5, 1);
        }
    }

    // 실제 동작은 Border와 동일합니다.
    internal class ShadingDlgActor : BorderBase
    {
    }
}
