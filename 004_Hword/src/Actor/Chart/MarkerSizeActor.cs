/*
 * Overrides both steps of the number-editable base. OnRun takes the spin value, and
 * OnGetParameterSet stores it as an Int16-converted integer under item 40962 in set 40983 inside
 * 40969. OnRun then runs the action, with or without a set, and returns true whatever the action
 * reports.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class MarkerSizeActor : HwordNumberEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame curFrame = HwordFrameManager.Instance.ActiveFrame;
            if (null == curFrame)
                return false;
            INumberEditable numEdit = args.Sender as INumberEditable;
            if (null == numEdit)
                return false;
            // The sender is checked before the command type here, the reverse of the base OnRun
            // order; both checks return false.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;
            double value = numEdit.Value;

            HncParameterSet set = OnGetParameterSet(value);
            if (null == set)
                curFrame.ExecuteAction(ActionId);
            else
            {
                curFrame.ExecuteSetAction(ActionId, set);
                set.Dispose(); set = null;
            }
            return true;
        }
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40969);
            HncParameterSet setLvl2 = new HncParameterSet(40983);
            // Convert.ToInt16 rounds half to even, so 4.5 becomes 4 and 5.5 becomes 6. Values
            // outside the Int16 range throw OverflowException.
            int intValue = Convert.ToInt16(value);
            setLvl2.SetUInt(40962, 6, intValue);
            setLvl1.SetItemSet(40983, setLvl2);
            ps.SetItemSet(40969, setLvl1);
            setLvl2.Dispose();setLvl2 = null;
            setLvl1.Dispose();setLvl1 = null;
            return ps;
        }
    }
}
