/*
 * Applies a number edit's value to the active frame's chart. OnRun checks the arguments, the
 * active frame, the command type and the sender in that order, and returns false at the first one
 * that fails. It then puts the value as a float under item 40964 of a 40969 set, nests that set
 * under a SetId set, runs ActionId on the frame and returns the result.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class AngleOfFirstSlideActor : HwordFrameActor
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

            // Commands that CommandTypeUtil.IsPrevious flags send nothing and report false.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }

            INumberEditable number = args.Sender as INumberEditable;
            if (number == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dpSet = new HncParameterSetModule.HncParameterSet(40969);
            // The value is passed unscaled, so 45 goes out as 45.0, unlike the divide-by-100
            // actors.
            dpSet.SetFloat(40964, 10, Convert.ToSingle(number.Value));
            set.SetItemSet(40969, dpSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            // The sets are disposed only after ExecuteSetAction returns, so they stay alive for
            // the whole call.
            dpSet.Dispose(); dpSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
