/*
 * Turns a reverse-order check box into a flag for the value, category or date axis, chosen by the
 * check's Id, and runs the actor's action on the active frame. The flag goes under item 40965 in a
 * 40961 set, which is wrapped in 40966, 40967 or 40968 according to the axis.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class InverseOrderActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            // The sender must be a Check itself, not just any ICheckable, because its Id picks the
            // axis.
            Check check = args.Sender as Check;
            if (null == check) return false;
            // The flag is inverted: checked sends 0 and unchecked sends 1.
            int checkValue = 1;
            if (check.IsChecked.Value) 
            {
                checkValue = 0;
            }
            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet axisScaleSet;
            HncParameterSet orientationSet;
            // An Id that matches none of the three branches still runs the action, with ps
            // carrying no nested set.
            if (check.Id == "IDC_ValueInverse")
            {
                axisScaleSet = new HncParameterSet(40966);
                orientationSet = new HncParameterSet(40961);
                orientationSet.SetUInt(40965, 9, checkValue);
                axisScaleSet.SetItemSet(40961, orientationSet);
                ps.SetItemSet(40966, axisScaleSet);
                // The nested sets are disposed inside each branch after attaching, so only ps is
                // disposed after the action runs.
                orientationSet.Dispose();orientationSet = null;
                axisScaleSet.Dispose();axisScaleSet = null;
            }
            else if (check.Id == "IDC_CategoryInverse")
            {
                axisScaleSet = new HncParameterSet(40967);
                orientationSet = new HncParameterSet(40961);
                orientationSet.SetUInt(40965, 9, checkValue);
                axisScaleSet.SetItemSet(40961, orientationSet);
                ps.SetItemSet(40967, axisScaleSet);
                orientationSet.Dispose();orientationSet = null;
                axisScaleSet.Dispose();axisScaleSet = null;
            }
            else if (check.Id == "IDC_DateInverse")
            {
                axisScaleSet = new HncParameterSet(40968);
                orientationSet = new HncParameterSet(40961);
                orientationSet.SetUInt(40965, 9, checkValue);
                axisScaleSet.SetItemSet(40961, orientationSet);
                ps.SetItemSet(40968, axisScaleSet);
                orientationSet.Dispose();orientationSet = null;
                axisScaleSet.Dispose();axisScaleSet = null;
            }
            bool result = frame.ExecuteSetAction(ActionId, ps);
            ps.Dispose();
            ps = null;
            return result;
        }
    }
}
