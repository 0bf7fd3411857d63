/*
 * Sends the sender's raw text, unparsed and unchecked, as a string under item 40968 to the actor's
 * action on the active frame, and returns that action's result.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisCrossesDateAtActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40968);
            // When the sender is not a text control, this initial value is sent as it is.
            string value = "";
            ITextEditable txtEdit = args.Sender as ITextEditable;
            if (null != txtEdit)
            {
                value = txtEdit.Text;
            }
            setLvl1.SetString(40972, value);
            ps.SetItemSet(40968, setLvl1);
            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl1.Dispose();setLvl1 = null;
            ps.Dispose();ps = null;
            return result;
        }
    }
}
