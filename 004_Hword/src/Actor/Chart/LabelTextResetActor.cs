/*
 * Sends a fixed value of 1 in item 40969 of a 40973 set inside a 32831 set and runs ActionId on
 * the active frame. The sender must be ICheckable, but its checked state is never read, so every
 * run sends the same value.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class LabelTextResetActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            ICheckable btnReset = args.Sender as ICheckable;
            if (btnReset == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);

            // The value is always 1, whatever the state of the control.
            HncParameterSetModule.HncParameterSet dtlblSet = new HncParameterSetModule.HncParameterSet(40973);
            dtlblSet.SetUInt(40969, 9, 1);
            set.SetItemSet(40973, dtlblSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dtlblSet.Dispose(); dtlblSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
