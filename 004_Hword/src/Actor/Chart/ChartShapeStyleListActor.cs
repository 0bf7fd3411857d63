/*
 * Forwards a shape style selection to the frame's group-item handler with action id 55102 instead
 * of building and executing a parameter set.
 */
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hwordapp = HwordAppModule;

namespace Hword.Actor.Chart {
    class ChartShapeStyleListActor : HwordSelectEditableActor {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args) {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return false;
            }

            ISelectEditable widget = args.Sender as ISelectEditable;
            if (widget == null) {
                return false;
            }

            // The group comes from the widget id through the inherited OnGetGroupIndex, and -1
            // stops the run.
            int nItemGroupIndex = OnGetGroupIndex(widget.Id);
            if (nItemGroupIndex == -1) {
                return false;
            }

            // The list position is used directly as the item index, with -1 meaning no selection.
            int nItemIndex = widget.SelectedIndex;
            if (nItemIndex == -1) {
                return false;
            }

            // The handler's outcome is not checked, so the run reports true once the guards pass.
            Hwordapp.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(focusFrame.FrameProxy,
                55102, nItemGroupIndex, nItemIndex, false);

            return true;
        }
    }
}
