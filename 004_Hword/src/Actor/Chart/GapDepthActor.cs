/*
 * Sends the spin value divided by 100 as a float under item 40961 of set 40969 to the actor's
 * action, so 150 arrives as 1.5.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class GapDepthActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            // Previous-type commands are refused with false, so only other command types apply the
            // value.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;
            INumberEditable numEdit = args.Sender as INumberEditable;
            if (null == numEdit) return false;
            
            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl = new HncParameterSet(40969);
            setLvl.SetFloat(40961, 10, Convert.ToSingle(numEdit.Value / 100.0));
            ps.SetItemSet(40969, setLvl);

            // The result of ExecuteSetAction is returned after both sets are disposed.
            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl.Dispose();setLvl = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
