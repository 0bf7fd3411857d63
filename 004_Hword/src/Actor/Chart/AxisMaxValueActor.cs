/*
 * Parses the sender's text as a double and runs the actor's action with it. The value goes under
 * key 40964 in a set nested under key 40961, then under key 40966. Empty or unparsable text ends
 * the run with true and sends nothing.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMaxValueActor : HwordFrameActor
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

			// A non-text sender returns false, while empty text returns true; the two cases are
			// reported differently.
			ITextEditable editable = args.Sender as ITextEditable;
			if (null == editable)
			{
				return false;
			}
			if (string.IsNullOrEmpty(editable.Text))
			{
				return true;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);
			HncParameterSet poSetAxis = new HncParameterSet(40961);

			double value = double.NaN;
			// value starts at NaN, but TryParse overwrites it. When parsing fails, for example on
			// "1,2x", the method returns true before the action.
			if (!double.TryParse(editable.Text, out value))
			{
				return true;
			}
			poSetAxis.SetDouble(40964, 11, value);
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40966, poSetValue);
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
