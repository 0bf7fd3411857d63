/*
 * Leaves the popup to HwordDlgActor and has empty update hooks, so the dialog and engine sets are
 * not synchronized here.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    internal class ShowFormDDListDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            return base.OnPopup(ref engineSet);
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
        }
    }
}
