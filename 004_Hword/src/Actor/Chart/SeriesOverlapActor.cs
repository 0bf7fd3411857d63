/*
 * Sends the spin value over 100 as a float under item 40961 of set 40969, the same item and set
 * that the gap-depth actor writes. A value of -50 arrives as -0.5f.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class SeriesOverlapActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            // Previous-type commands and senders without a number value return false before any
            // set is built.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;
            INumberEditable numEdit = args.Sender as INumberEditable;
            if (null == numEdit) return false;

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl = new HncParameterSet(40969);
            setLvl.SetFloat(40961, 10, Convert.ToSingle(numEdit.Value / 100.0));
            ps.SetItemSet(40969, setLvl);

            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl.Dispose();setLvl = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
