/*
 * Reads a number from the sender's text, raises it to at least 1, and runs the actor's action on
 * the active frame with that value stored as a double nested under items 40967 and 40961. The
 * three sets are disposed only after the action has run.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Actor.Chart
{
    class AxisCrossesCategoryAtActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;

            // The value stays 1.0 when the sender is not a text control.
            double value = 1.0;
            ITextEditable txtEdit = args.Sender as ITextEditable;
            if (null != txtEdit)
            {
                // Empty or unparseable text returns true without running the action.
                if (String.IsNullOrEmpty(txtEdit.Text))
                    return true;
                if (!Double.TryParse(txtEdit.Text, out value))
                    return true;
            }
            if (value < 1) value = 1;

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40967);
            HncParameterSet setLvl2 = new HncParameterSet(40961);

            setLvl2.SetDouble(40970, 11, value);
            setLvl1.SetItemSet(40961, setLvl2);

            ps.SetItemSet(40967, setLvl1);

            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl2.Dispose();setLvl2 = null;
            setLvl1.Dispose();setLvl1 = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
