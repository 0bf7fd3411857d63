/*
 * Applies the reflection picked in a list widget with action 45598, using group 0 and the selected
 * index. It does this only when the selection is not a whole shape. A whole-shape selection, a
 * non-list sender or a negative index returns false without calling the helper.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ShapeReflectionListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            if (!(((object)args.Sender) is Hnc.Controls.Widgets.List list))
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            bool result = false;
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                // Whole-shape selections are not handled here; the run reports false.
                result = false;
            }
            else
            {
                result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 45598, 0, selectedIndex, false);
            }
            return result;
        }
    }
}
