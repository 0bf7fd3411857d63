/*
 * Pastes the clipboard history item selected in the sending list control into the active frame.
 * The item is opened through the clipboard manager, then the frame action for ActionId runs with a
 * parameter set whose paste-from-clipboard flag is 1. It returns false before changing anything
 * when args, the active frame, the sender's ISelectEditable interface or a selection is missing.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using HncParameterSetModule;

namespace Hword.Actor
{
    class ClipboardListActor : HwordFrameActor
    {

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;
            HwordFrame activeframe = HwordFrameManager.Instance.ActiveFrame;
            if (activeframe == null)
                return false;

            ISelectEditable clipboardControl = args.Sender as ISelectEditable;
            if (clipboardControl == null)
                return false;

            int nSelectIndex = clipboardControl.SelectedIndex;

            if (nSelectIndex == -1)
                return false;

            HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(nSelectIndex);
            HncParameterSetModule.HncAction action = activeframe.CreateAction(ActionId);
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(action.GetSetId());
            action.GetDefault(set);
            set.SetUInt(PropertyId.WCMD_PROP_PASTE_FROM_CLIPBOARD, AttributeType.ATTR_Enum8, 1);
            action.Execute(set);
            // The first item is opened again so that later pastes read the newest item.
            HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(0);
            // Both handles are released only after item 0 has been reopened, on the success path.
            action.Dispose(); set.Dispose(); set = null;
            return true;
        }
    }
}
