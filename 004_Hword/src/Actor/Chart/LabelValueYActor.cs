/*
 * Sends a check box's state to the active chart: checked gives 1 and unchecked 0, in item 40963 of
 * a 40973 set under a SetId set, and then ActionId runs. A null argument, no active frame or a
 * sender that is not ICheckable returns false at once.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class LabelValueYActor : HwordFrameActor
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

            ICheckable chkValueY = args.Sender as ICheckable;
            if (chkValueY == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dtlblSet = new HncParameterSetModule.HncParameterSet(40973);
            dtlblSet.SetUInt(40963, 9, chkValueY.IsChecked.Value ? 1 : 0);
            set.SetItemSet(40973, dtlblSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dtlblSet.Dispose(); dtlblSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
