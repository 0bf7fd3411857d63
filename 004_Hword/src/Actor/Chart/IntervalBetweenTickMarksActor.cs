/*
 * Reads an interval from the sender's text, clamps it to 1 to 30000, and truncates it to a whole
 * number. It then runs the action with that number under item 40963 of set 40967, in a set with id
 * 32831.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class IntervalBetweenTickMarksActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            // A sender that is not a text control leaves the value at 0, which the clamp lifts to
            // 1.
            double value = 0;
            ITextEditable txtEdit = args.Sender as ITextEditable;
            if (null != txtEdit)
            {
                if (String.IsNullOrEmpty(txtEdit.Text))
                    return true;
                if (!Double.TryParse(txtEdit.Text, out value))
                    return true;
            }
            if (value < 1) value = 1;
            if (value > 30000) value = 30000;

            HncParameterSet ps = new HncParameterSet(32831);
            HncParameterSet setLvl1 = new HncParameterSet(40967);
            // For example, the text "2.5" sends 2, and "0.4" is clamped to 1 before the cast.
            setLvl1.SetUInt(40963, 9, (int)value);
            ps.SetItemSet(40967, setLvl1);

            bool result =  frame.ExecuteSetAction(ActionId, ps);
            setLvl1.Dispose();setLvl1 = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
