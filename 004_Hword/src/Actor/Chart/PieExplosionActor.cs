/*
 * Applies a number edit's value to the active frame's chart as a fraction. It checks the argument,
 * frame, command type and sender, returning false on the first failure, then sends value/100 as
 * item 40963 of a 40969 set under a SetId set and runs ActionId.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class PieExplosionActor : HwordFrameActor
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
            // The value is treated as a percentage, so 25 is sent as 0.25f.
            dpSet.SetFloat(40963, 10, Convert.ToSingle(number.Value/100.0));
            set.SetItemSet(40969, dpSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dpSet.Dispose(); dpSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
