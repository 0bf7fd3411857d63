/*
 * Text-only paste: it records plain text as the last paste type, sets the smart tag step to Undo,
 * runs the inherited paste and repositions the smart tag when the paste succeeds.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Edit
{
    class PasteSpecialTextOnlyActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            HwordSmartTagManager.Inst.LastPasteMimeType = HwordDefine.MIME_TYPE.TEXT_PLAIN;
            HwordSmartTagManager.Inst.RunSmartTagActor = HwordSmartTagManager.SmartTagActorStep.Undo;

            if(base.OnExecute(set))
            {
                HwordSmartTagManager.Inst.UpdateSmartTagPos(HwordFrameManager.Instance.ActiveFrame.GetWindowHandle(),true);
                return true;
            }
            return false;
        }
    }
}
