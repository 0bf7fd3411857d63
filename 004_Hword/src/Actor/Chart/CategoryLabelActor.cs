/*
 * Runs the actor's action on the active frame with the sender's check state as 1 or 0 under item
 * 40976 of set 40969. It uses the fixed set id 32831 rather than SetId.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class CategoryLabelActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args) return false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return false;
            ICheckable check = args.Sender as ICheckable;
            // Returns false when the sender has no check state. IsChecked is read with .Value, so
            // it must hold a value.
            if (null == check) return false;

            HncParameterSet ps = new HncParameterSet(32831);
            HncParameterSet setLvl1 = new HncParameterSet(40969);
            setLvl1.SetUInt(40976, 9, 
                check.IsChecked.Value ? 1 : 0);
            ps.SetItemSet(40969, setLvl1);

            bool result = frame.ExecuteSetAction(ActionId, ps);
            setLvl1.Dispose();setLvl1 = null;
            ps.Dispose();ps = null;

            return result;
        }
    }
}
