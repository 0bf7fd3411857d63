/*
 * Passes a selection change from a SpinCombo widget, with this actor's action id, to the same
 * combo selection-change helper that plain combos use on the active frame.
 */
using HwordAppModule;
using Hnc.Frame;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hword.Actor
{
    class HwordFrameSpinComboActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            SpinCombo combo = args.Sender as SpinCombo;
            // A null sender, or one that is not a SpinCombo, returns false before the helper is
            // called.
            if (combo == null) {
                return false;
            }

            HwordAppModule.HwordFrameWidgetEventHandleHelper.OnComboBoxSelChange(frame.FrameProxy, combo, this.ActionId);
            return true;
        }
    }
}
