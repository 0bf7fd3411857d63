/*
 * Sends the selected item of an ISelectEditable sender to the frame helper as a group item
 * selection with action 54598. Every id maps to group 0, and OnModifyIndex may then change the
 * group and the index. The run has the same steps as ShapeAnotherStyleListActor and differs only
 * in its action id and a console line.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ShapeStyleListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Writes the class name to standard output on every run, before any check.
            Console.WriteLine("ShapeStyleListActor");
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
            if (selectedIndex == -1)
            {
                return false;
            }
            this.OnModifyIndex(item as Widget, item.Id, ref groupIndex, ref selectedIndex);
            return HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 54598, groupIndex, selectedIndex, false);
        }

        protected override int OnGetGroupIndex(string id)
        {
            // Always 0, so the -1 group check in OnRun never stops this actor.
            return 0;
        }

        private CommandType commandType = CommandType.Click;
    }
}
