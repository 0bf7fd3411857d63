/*
 * Two actors apply a top bevel preset from a list or send the "none" command, and each picks its
 * backend action id from the active frame's selection type. The list actor checks for an active
 * frame, a List sender and a selected item, then passes the selected index to OnGroupItemSelected.
 * The none actor only resolves the id in OnGetActionId and leaves execution to the base class.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief 凹凸-顶部-预设列表
     */
    class ShapeBevelListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            var list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }
            // A SelectedIndex below zero means no item is chosen, so no request is sent.
            var selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            bool ret = false;
            var marker = frame.Marker;
            // Shape-text selections go to one action id and every other selection type to another.
            // The arguments 0 and false are the same in both branches.
            switch(marker.GetSelectionType())
            {
                case SelectionType.ShapeTextSelection:
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55118, 0, selectedIndex, false);
                    break;
                default:
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55607, 0, selectedIndex, false);
                    break;
            }
            return ret;
        }
    }

    /// <summary>
    /// 凹凸-顶部-无-命令
    /// </summary>
    class ShapeBevelTopNoneActor : HwordActor
    {
        protected override int OnGetActionId(HwordCommand command)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return -1;
            }
            var marker = frame.Marker;
            // For a ShapeTextSelection this returns -1 and leaves ActionId unchanged. In every
            // other case it sets ActionId to 55608 before returning it, so the field keeps the
            // last id it resolved.
            switch (marker.GetSelectionType())
            {
                case SelectionType.ShapeTextSelection:
                    return -1; // no effect for shape sel.
                default:
                    ActionId = 55608;
                    break;
            }
            return ActionId;
        }
    }
}
