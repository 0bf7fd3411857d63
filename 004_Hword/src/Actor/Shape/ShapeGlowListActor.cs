/*
 * Applies a glow preset chosen in a List to the active frame. It returns false for a missing
 * frame, a sender that is not a List, or a negative SelectedIndex. Otherwise it passes the index
 * to OnGroupItemSelected, with one action id for shape-text selections and another for any other
 * selection type.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief 阴影-发光-预设列表
     */
    class ShapeGlowListActor : HwordFrameActor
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
            // Both branches send group 0 and false; only the action id depends on the selection
            // type.
            switch(marker.GetSelectionType())
            {
                case SelectionType.ShapeTextSelection:
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55112, 0, selectedIndex, false);
                    break;
                default:
                {
                    ret = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45599, 0, selectedIndex, false);
                    break;
                }
            }
            return ret;
        }
    }
}
