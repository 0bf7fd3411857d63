/*
 * Passes the item picked in a list widget to the frame's widget event helper as a list change with
 * action 55587. The active frame must exist, and the sender must be a List with an item selected.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ArrowStyleListActor : HwordFrameActor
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
            // A negative index means nothing is selected, so the helper is not called.
            if (selectedIndex < 0)
            {
                return false;
            }
            var result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnListChange(hwordFrame.FrameProxy, 55587, selectedIndex);
            return result;
        }

        private float[] penWidthValueArray = new float[]
        {
            0.25f,
            0.5f,
            0.75f,
            1f,
            1.5f,
            2.25f,
            3f,
            4.5f,
            6f
        };
    }
}
