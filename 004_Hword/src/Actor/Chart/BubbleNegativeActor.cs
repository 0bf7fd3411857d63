/*
 * Sends a check box's state to the active frame's chart: checked becomes 1 and unchecked 0 in item
 * 40970 of a 40969 set, nested in a 32831 set, and then ActionId runs. There is no command-type
 * check, so every run from an ICheckable sender is applied.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class BubbleNegativeActor : HwordFrameActor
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

            ICheckable chkNegative = args.Sender as ICheckable;
            if (chkNegative == null)
            {
                return false;
            }

            // The outer set uses the fixed id 32831 rather than SetId.
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);

            HncParameterSetModule.HncParameterSet dtlblSet = new HncParameterSetModule.HncParameterSet(40969);
            dtlblSet.SetUInt(40970, 9, chkNegative.IsChecked.Value ? 1 : 0);
            set.SetItemSet(40969, dtlblSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dtlblSet.Dispose(); dtlblSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
