/*
 * Parses a text edit, clamps the number and applies it to the active frame's chart as item 40969
 * of a 40969 set inside a 32831 set. Input that is empty or cannot be parsed returns true without
 * calling the frame, so the command counts as handled with no change.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class BubbleScaleActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }

            ITextEditable edit = args.Sender as ITextEditable;
            if (edit == null)
            {
                return false;
            }

            // Returns true, not false, so clearing the box is not treated as a failure.
            if (string.IsNullOrEmpty(edit.Text))
            {
                return true;
            }

            double value = double.NaN;
            if(!double.TryParse(edit.Text, out value))
            {
                return true;
            }

            // Clamps to the range 0 to 300, so -5 becomes 0 and 450 becomes 300.
            if (value < 0.0)
            {
                value = 0.0;
            }
            else if (value > 300.0)
            {
                value = 300.0;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);

            HncParameterSetModule.HncParameterSet bubbleSet = new HncParameterSetModule.HncParameterSet(40969);

            // Convert.ToInt32 rounds to the nearest even integer, so 12.5 becomes 12 and 13.5
            // becomes 14.
            bubbleSet.SetInt(40969, 9, System.Convert.ToInt32(value));

            set.SetItemSet(40969, bubbleSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            bubbleSet.Dispose(); bubbleSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
