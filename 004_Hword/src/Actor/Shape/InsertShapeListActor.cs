/*
 * Inserts a shape chosen from a shape gallery. OnRun resolves the sender's control id to a group
 * index through InsertShapeMap, with "IDC_Recent" as group 0. It takes the selected item and then
 * lets OnModifyIndex either swap in a recent entry or record the choice as recent. Depending on
 * how the command was triggered, the shape is inserted through a direct multi-insert action or
 * through the normal group-item selection path, and a matching toast string is set.
 */
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// TalretecWord 도형 삽입 리스트 Actor
    /// </summary>
    class InsertShapeListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 명령 실행 방식
        /// </summary>
        private CommandType commandType = CommandType.Keyboard;

        /// <summary>
        /// 실행 이벤트 핸들러
        /// </summary>
        /// <param name="args"></param>
        protected override bool OnRun(RunEventArgs args)
        {
            // The widget is only passed on to OnModifyIndex, and stays null when the sender is not
            // a Widget.
            Hnc.Controls.Widgets.Widget widget = null;
            if (args == null)
            {
                return false;
            }

            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            // IsMultiInsertMode reads this field, so it must be stored before that check runs.
            this.commandType = args.CommandType;

            if (args.Sender is Widget)
            {
                widget = args.Sender as Widget;
            }

            ISelectEditable selectEditable = args.Sender as ISelectEditable;
            if (selectEditable == null)
            {
                return false;
            }

            int groupIndex = this.OnGetGroupIndex(selectEditable.Id);
            if (groupIndex == -1)
            {
                return false;
            }

            // A SelectedIndex of -1 means no shape is selected, so nothing is inserted.
            int itemIndex = selectEditable.SelectedIndex;
            if (itemIndex == -1)
            {
                return false;
            }

            // This runs before the mode check, so the recent-list entry has already been turned
            // into its real group and item.
            OnModifyIndex(widget as Widget, selectEditable.Id, ref groupIndex, ref itemIndex);

            bool bRet = false;
            if (this.IsMultiInsertMode(groupIndex, itemIndex) == true)
            {
                HncParameterSet parameterSet = new HncParameterSet(HwordActionProp.IDP_SHAPE_INSERT);
                // The action id is the base id plus the number of shapes in earlier groups plus
                // the item. After group 1, 2 is subtracted. For example, group 2 item 5 gives
                // 12+9+5 = 26, minus 2, so base+24.
                int shapeItemExecId = HwordActionID.IDA_FMT_AUTO_SHAPE_INLINE_SH_LO + InsertShapeMap.GetGroupStartPos(groupIndex) + itemIndex;
                if (1 < groupIndex)
                {
                    shapeItemExecId -= 2;
                }
                bRet = frame.ExecuteSetAction(shapeItemExecId, parameterSet);
                parameterSet.Dispose();
                parameterSet = null;

                // The toast tells the user a multi-insert was started.
                Toast = HwordApp.StringManager.GetString("IDS_T_InsertShapeMulti", false);

            }
            else
            {
                // Single insertion goes through the insert-shape dialog action with the resolved
                // group and item.
                bRet = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy,
                    HwordActionID.IDA_OBJDLG_INSERT_SHAPE,
                        groupIndex,
                        itemIndex,
                        false);
                Toast = HwordApp.StringManager.GetString("IDS_T_InsertShape", false);
            }

            return bRet;
        }

        protected override int OnGetGroupIndex(string id)
        {
            int index = -1;

            // The recent gallery is not in the shape map, so it is given group 0 here and remapped
            // in OnModifyIndex.
            if (id == "IDC_Recent")
            {
                return 0;
            }

            if (false == InsertShapeMap.GetMap().TryGetValue(id, out index))
            {
                return index;
            }

            return index;
        }

        protected override void OnModifyIndex(Hnc.Controls.Widgets.Widget sender, string id, ref int groupIndex, ref int itemIndex)
        {
            //'최근 사용한 도형', 그룹인 경우
            if (id == "IDC_Recent")
            {
                if (0 <= itemIndex)
                {
                    // The recent list is indexed by the gallery position; itemIndex must be within
                    // the list GetShapes returns.
                    List<KeyValuePair<int, int>> recentInfoList = HwordApp.RecentManager.GetShapes("Hword");
                    groupIndex = recentInfoList[itemIndex].Key;
                    itemIndex = recentInfoList[itemIndex].Value;
                }
            }
            else
            {
                // Every choice outside the recent gallery is recorded before insertion, with its
                // group and item.
                HwordApp.RecentManager.AddShape("Hword", groupIndex, itemIndex);
            }
        }

        /// <summary>
        /// 다중입력 여부
        /// </summary>
        private bool IsMultiInsertMode(int groupIndex, int itemIndex)
        {
            //  키보드로 실행했거나, 해당 실행 방식에서 2번 그룹의 처음 두 도형이면 다중 입력하지 않는다.
            if (this.commandType == CommandType.Keyboard || this.commandType == CommandType.Style && groupIndex == 2 && (itemIndex == 0 || itemIndex == 1))
            {
                // && binds before ||, so a keyboard command never multi-inserts. A Style command
                // does not multi-insert for items 0 and 1 of group 2. Every other case
                // multi-inserts.
                return false;
            }
            return true;
        }
    }
}
