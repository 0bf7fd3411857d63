/*
 * Inserts a shape picked in a multi-select editable widget carried at position 1 of the event's
 * added data. The widget's id gives the group and its ExecuteIndex gives the item, and
 * OnModifyIndex may adjust both. Every path first reports the pick to the frame helper with action
 * 54410. Items 0 and 1 of group 2 stop there and show the insert-shape toast. Any other pick also
 * runs a set action whose id is derived from the group's start position, then shows the
 * multi-insert toast.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class InsertShapeMultiActor : InsertShapeListActor
    {
        private bool IsTextBox(int groupIndex, int itemIndex)
        {
            // True only for items 0 and 1 of group 2, which are inserted through the helper alone.
            return groupIndex == 2 && (itemIndex == 0 || itemIndex == 1);
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            const int index = 1;
            // The element at index 1 must be both a Widget and an IMultiSelectEditable; if either
            // cast fails, the run ends with false.
            var addedData = args.AddedDatas[index] as Widget;
            if (addedData == null)
            {
                return false;
            }
            var item = args.AddedDatas[index] as IMultiSelectEditable;
            if (item == null)
            {
                return false;
            }
            int groupIndex = this.OnGetGroupIndex(item.Id);
            if (groupIndex == -1)
            {
                return false;
            }
            // -1 means no item is set to run.
            int num = item.ExecuteIndex;
            if (num == -1)
            {
                return false;
            }
            this.OnModifyIndex(addedData, item.Id, ref groupIndex, ref num);
            bool result;
            if (this.IsTextBox(groupIndex, num))
            {
                result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 54410, groupIndex, num, false);
                base.Toast = HwordApp.StringManager.GetString("IDS_T_InsertShape", false);
            }
            else
            {
                // This call's result is ignored; the result here comes from the set action below.
                HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 54410, groupIndex, num, false);
                // Action id = 45250 + group start + item. For example, if GetGroupStartPos(3) gave
                // 40, item 5 would give 45295, and then 45293 after the shift below.
                int num2 = 45250 + (InsertShapeMap.GetGroupStartPos(groupIndex) + num);
                // Groups 2 and above are shifted down by two ids.
                if (1 < groupIndex)
                {
                    num2 -= 2;
                }
                HncParameterSetModule.HncParameterSet hncParameterSet = new HncParameterSetModule.HncParameterSet(18);
                result = hwordFrame.ExecuteSetAction(num2, hncParameterSet);
                base.Toast = HwordApp.StringManager.GetString("IDS_T_InsertShapeMulti", false);
                hncParameterSet.Dispose();
                hncParameterSet = null;
            }
            return result;
        }
    }
}
