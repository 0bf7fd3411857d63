/*
 * Passes the sending list's selected index and this actor's ActionId to the frame helper for the
 * active frame. A sender that is not a List returns false.
 */
namespace Hword.Actor
{
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

    internal class HwordFrameListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            List list = args.Sender as List;

            if (null == list) return false;

            HwordFrameWidgetEventHandleHelper.OnListChange(frame.FrameProxy, list.SelectedIndex, this.ActionId);
            return true;
        }
    }
}
