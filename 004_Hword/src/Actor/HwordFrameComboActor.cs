/*
 * Passes a combo box selection change from the sending Combo widget to the active frame's proxy,
 * tagged with this actor's action id.
 */
using HwordAppModule;
using Hnc.Frame;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hword.Actor
{
    class HwordFrameComboActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            Combo combo = args.Sender as Combo;
            // Any sender that is not a Combo reports the run as not handled and leaves the frame
            // alone.
            if (combo == null) {
                return false;
            }

            HwordAppModule.HwordFrameWidgetEventHandleHelper.OnComboBoxSelChange(frame.FrameProxy, combo, this.ActionId);
            return true;
        }
    }
}
