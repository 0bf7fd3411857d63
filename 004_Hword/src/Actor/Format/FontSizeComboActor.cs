/*
 * Turns a SpinCombo value into a font-size request for action 55403 on the active frame. The
 * widget value is formatted as text in unit T, parsed back to a double, and written as float item
 * 516 into the action's default set. Step commands also set item 539, and then ExecuteSetAction
 * runs the set.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class FontSizeComboActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return false;
            }

            // Direct commands are refused before any action is created, so nothing needs disposing
            // on this path.
            if (CommandType.Direct == args.CommandType)
            {
                return false;
            }

            const int actionId = 55403;
            HncAction action = frame.CreateAction(actionId);
            if (null == action)
            {
                return false;
            }

            // Every exit after CreateAction disposes the action, including this one, which is
            // taken when the sender is not a SpinCombo.
            SpinCombo widget = args.Sender as SpinCombo;
            if (null == widget)
            {
                action.Dispose();
                return false;
            }

            string strText = Hnc.Controls.Native.UnitTypeConverter.ValueToString(widget.Cur,
                            Hnc.Controls.UnitType.T, widget.BaseUnit, Hnc.Controls.Native.DefaultPrecision.GetDefaultPrecision(Hnc.Controls.UnitType.T),
                                    widget.Ratio);

            double nResut = 0.00;
            // Empty text is not parsed and leaves the size at 0.00.
            if (strText.Length > 0)
            {
                nResut = Convert.ToDouble(strText);
            }

            HncParameterSet setValue = new HncParameterSet(1);
            if (!action.GetDefault(setValue))
            {
                if (null != setValue)
                {
                    setValue.Dispose();
                    setValue = null;
                }
                action.Dispose();
                return false;
            }
            setValue.SetFloat(516, 10, (float)nResut);

            // Increase writes 0 to item 539, Decrease writes -1, and IncreaseAbruptly writes 1;
            // any other command leaves item 539 unset.
            if (CommandType.Increase == args.CommandType)
            {
                setValue.SetInt(539, 5, 0);
            }
            else if (CommandType.Decrease == args.CommandType)
            {
                setValue.SetInt(539, 5, -1);
            }
            else if (CommandType.IncreaseAbruptly == args.CommandType)
            {
                setValue.SetInt(539, 5, 1);
            }

            bool bResult = false;
            bResult = frame.ExecuteSetAction(actionId, setValue);
            action.Dispose();
            action = null;
            setValue.Dispose();
            setValue = null;

            return bResult;
        }
    }
}
