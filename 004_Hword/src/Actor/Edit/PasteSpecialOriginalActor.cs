/*
 * Pastes using the clipboard's original format, choosing the MIME type from what the clipboard
 * holds. After a successful paste it refreshes the smart tag position.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Edit
{
    class PasteSpecialOriginalActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            // Records DOCX as the last paste type and sets the smart tag step to Undo before
            // pasting, whatever the outcome.
            HwordSmartTagManager.Inst.LastPasteMimeType = HwordDefine.MIME_TYPE.DOCX;
            HwordSmartTagManager.Inst.RunSmartTagActor = HwordSmartTagManager.SmartTagActorStep.Undo;

            // The checks run in order plain text, bitmap, DOCX, and the first available one wins;
            // if none is available, no MIME type item is added.
            if (HwordApp.Instance.EngineProxy.IsAvailableClipboard((uint)HwordDefine.CF_Values.CF_TEXT))
            {
                set.SetUInt((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE, (uint)HncHwpType.PIT_Unsigned, (uint)HwordDefine.MIME_TYPE.TEXT_PLAIN);
            }
            else if (HwordApp.Instance.EngineProxy.IsAvailableClipboard((uint)HwordDefine.MIME_TYPE.IMAGE_BMP))
            {
                set.SetUInt((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE, (uint)HncHwpType.PIT_Unsigned, (uint)HwordDefine.MIME_TYPE.IMAGE_BMP);
            }
            else if (HwordApp.Instance.EngineProxy.IsAvailableClipboard((uint)HwordDefine.MIME_TYPE.DOCX))
            {
                set.SetUInt((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE, (uint)HncHwpType.PIT_Unsigned, (uint)HwordDefine.MIME_TYPE.DOCX);
            }

            // The smart tag is repositioned only when the base paste succeeds.
            if (base.OnExecute(set))
            {
                HwordSmartTagManager.Inst.UpdateSmartTagPos(HwordFrameManager.Instance.ActiveFrame.GetWindowHandle(), true);
                return true;
            }
            return false;
        }
    }
}
