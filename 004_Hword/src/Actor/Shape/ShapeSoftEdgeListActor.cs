/*
 * Applies a soft-edge preset chosen in a List to the active frame through OnGroupItemSelected. It
 * first checks that a frame exists, that the sender is a List and that an item is selected.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief 柔化边缘-预设列表
     */
    class ShapeSoftEdgeListActor : HwordFrameActor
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
            var selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            bool ret = false;
            var marker = frame.Marker;
            // Shape-text selections use one action id and every other selection type falls to the
            // default id. The index is passed through unchanged, e.g. the first preset sends 0.
            switch(marker.GetSelectionType())
            {
                case SelectionType.ShapeTextSelection:
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55114, 0, selectedIndex, false);
                    break;
                default:
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45600, 0, selectedIndex, false);
                    break;
            }
            return ret;
        }
    }
}
