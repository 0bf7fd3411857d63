/*
 * Sends the selected item of an ISelectEditable sender to the frame helper as a group item
 * selection with action 55655. Every id maps to group 0, and OnModifyIndex may then change both
 * the group and the index. The event's command type is saved in a private field before the sender
 * is checked.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ShapeAnotherStyleListActor : HwordSelectEditableActor
    {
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
            // Saved even when the run fails on the checks below.
            this.commandType = args.CommandType;
            var item = args.Sender as ISelectEditable;
            if (item == null)
            {
                return false;
            }
            int groupIndex = this.OnGetGroupIndex(item.Id);
            if (groupIndex == -1)
            {
                return false;
            }
            int selectedIndex = item.SelectedIndex;
            // -1 means nothing is selected, so the helper is not called.
            if (selectedIndex == -1)
            {
                return false;
            }
            this.OnModifyIndex(item as Widget, item.Id, ref groupIndex, ref selectedIndex);
            return HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 55655, groupIndex, selectedIndex, false);
        }

        /// <summary>
        /// Always 0, so the -1 group check in OnRun never stops this actor.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }

        private CommandType commandType = CommandType.Click;
    }
}
