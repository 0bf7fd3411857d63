/*
 * Follows the same flow as the gap-depth actor, but puts the spin value over 100 under item 40962
 * of set 40969; a value of 80 is sent as 0.8f.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using HwordAppModule;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Chart
{
    class GapWidthActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            // Returns false for previous-type commands and for senders that are not number
            // editors, without building any set.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;
            INumberEditable numEdit = args.Sender as INumberEditable;
            if (null == numEdit) return false;

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl = new HncParameterSet(40969);
            setLvl.SetFloat(40962, 10, Convert.ToSingle(numEdit.Value / 100.0));
            ps.SetItemSet(40969, setLvl);

            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl.Dispose();setLvl = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
