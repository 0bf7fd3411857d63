/*
 * Does the same paste sequence as the list-driven actor, but reads the selected index from the
 * Clipboard widget at position 1 of args.AddedDatas. After the paste it reopens item 0. With no
 * active frame or no selection (index -1) it returns false before opening anything.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using HncOfficeModule;
using HncParameterSetModule;

namespace Hword.Actor
{
    class ClipboardPasteActor : HwordFrameActor
    {

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeframe = HwordFrameManager.Instance.ActiveFrame;
            if (activeframe == null)
                return false;

            Clipboard clipboard = ((IList<object>)args.AddedDatas)[1] as Clipboard;
            int nSelectIndex = clipboard.SelectedIndex;
            if (nSelectIndex == -1)
                return false;

            HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(nSelectIndex);
            HncParameterSetModule.HncAction action = activeframe.CreateAction(ActionId);
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(action.GetSetId());
            // The set is filled from the action's defaults first, so the flag written next is not
            // overwritten by them.
            action.GetDefault(set);
            set.SetUInt(PropertyId.WCMD_PROP_PASTE_FROM_CLIPBOARD, AttributeType.ATTR_Enum8, 1);
            action.Execute(set);
            // The action and set are released before item 0 is reopened, since the reopen goes
            // only through the clipboard manager.
            action.Dispose(); set.Dispose(); set = null;

            //다시 첫번째 클립보드의 내용으로 초기화 시킴
            HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(0);
            return true;
        }

    }
}
