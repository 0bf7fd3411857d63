/*
 * Pastes every clipboard history item into the active frame in index order. For each item it opens
 * item i and runs the paste action with a fresh parameter set whose paste-from-clipboard flag is
 * 1. With 3 items, indices 0, 1 and 2 are pasted in turn and item 0 is reopened at the end. With a
 * count of 0 nothing is pasted and nothing is reopened.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office;
using HncOfficeModule;
using HncParameterSetModule;


namespace Hword.Actor
{
    class ClipboardPasteAllActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeframe = HwordFrameManager.Instance.ActiveFrame;
            if (activeframe == null)
                return false;

            int ncount = HncOfficeModule.ClipboardManagerProxy.GetInstance().GetItemCount();
            if (ncount > 0)
            {
                for (int i = 0; i < ncount; i++)
                {
                    HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(i);

                    HncParameterSetModule.HncAction action = activeframe.CreateAction(ActionId);
                    HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(action.GetSetId());
                    action.GetDefault(set);
                    set.SetUInt(PropertyId.WCMD_PROP_PASTE_FROM_CLIPBOARD, AttributeType.ATTR_Enum8, 1);
                    action.Execute(set);
                    // Each action and set is disposed inside the loop, so only one pair is alive
                    // per pass.
                    action.Dispose(); set.Dispose(); set = null;
                }
                // The first item is opened again so that later pastes read the newest item.
                HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(0);
            }
            return true;
        }

    }
}
