/*
 * Forwards the popup to HwordDlgActor; the dialog-set and engine-set update hooks do nothing, so
 * no values are copied here.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    internal class ShowFormTextInputDlgActor : HwordDlgActor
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
