/*
 * Reads a number from the sending text control and runs the actor's ActionId on the active frame.
 * The number is stored as a double under key 40970 in a set nested under key 40961, which is
 * nested under key 40966.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisCrossesValueAtActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (null == args)
			{
				return false;
			}
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return false;
			}

			// value stays 0 when the sender is not a text control, so such a sender still runs the
			// action with 0.
			double value = 0;
			ITextEditable editable = args.Sender as ITextEditable;
			if (null != editable)
			{
				// Empty or unparsable text, such as "abc", returns true before any set is created
				// or any action runs.
				if (string.IsNullOrEmpty(editable.Text))
				{
					return true;
				}
				if (!double.TryParse(editable.Text, out value))
				{
					return true;
				}
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);
			HncParameterSet poSetAxis = new HncParameterSet(40961);
			poSetAxis.SetDouble(40970, 11, value);
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40966, poSetValue);
			// The frame's result becomes the return value once all three sets have been disposed.
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			poSetAxis.Dispose();
			poSetAxis = null;
			poSetValue.Dispose();
			poSetValue = null;
			poSet.Dispose();
			poSet = null;

			return ret;
		}
	}
}
