/*
 * Parses a distance from the sender's text, clamps it to 0 to 1000, and runs the action with it as
 * a whole number under item 40966 of set 40967, in a set with id 32831.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class DistanceFromAxisActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            double value = 0;
            ITextEditable txtEdit = args.Sender as ITextEditable;
            if (null != txtEdit)
            {
                // Blank or unparseable text returns true and leaves the chart untouched.
                if (String.IsNullOrEmpty(txtEdit.Text))
                    return true;
                if (!Double.TryParse(txtEdit.Text, out value))
                    return true;
            }
            if (value < 0) value = 0;
            if (value > 1000) value = 1000;

            HncParameterSet ps = new HncParameterSet(32831);
            HncParameterSet setLvl1 = new HncParameterSet(40967);
            // The cast truncates: 12.9 becomes 12, and 1500 is first clamped to 1000.
            setLvl1.SetUInt(40966, 9, (int)value);
            ps.SetItemSet(40967, setLvl1);

            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl1.Dispose();setLvl1 = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
