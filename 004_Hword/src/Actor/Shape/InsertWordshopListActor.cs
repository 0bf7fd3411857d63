/*
 * Forwards a selection from an ISelectEditable control to the frame's group-item handler with the
 * ActionIndex_InsertCaption action. The group comes from OnGetGroupIndex applied to the control's
 * Id and the item from its SelectedIndex; either one equal to HwordWidgetEventType.InvalidValue
 * stops the run with false. Past those checks the result is always true, since nothing from the
 * handler is checked.
 */
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword.Util;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class InsertWordshopListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            Hnc.Controls.Widgets.ISelectEditable selectEditable = args.Sender as Hnc.Controls.Widgets.ISelectEditable;
            if (selectEditable == null)
                return false;

            int groupIndex = OnGetGroupIndex(selectEditable.Id);
            if (groupIndex == (int)HwordWidgetEventType.InvalidValue)
                return false;

            int itemId = selectEditable.SelectedIndex;
            if (itemId == (int)HwordWidgetEventType.InvalidValue)
                return false;

            HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, (int)ActionIndex.ActionIndex_InsertCaption, groupIndex, itemId, false);

            return true;
        }
    }
}
