/*
 * Popup defers to HwordDlgActor, and both set-update hooks are empty, so nothing is copied between
 * the dialog and engine parameter sets.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    internal class RelieveDocumentProtectionDlgActor : HwordDlgActor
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
