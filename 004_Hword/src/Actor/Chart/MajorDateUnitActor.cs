/*
 * Parses the sender's text as a double, caps it at 30000, and stores it under key 40963. That set
 * is nested under key 40968, and the actor's action runs on the active frame.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MajorDateUnitActor : HwordFrameActor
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

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40968);
			// A sender that is not a text control runs the action without a value under key 40963.
			ITextEditable editable = args.Sender as ITextEditable;
			if (null != editable)
			{
				// Empty text disposes both sets and returns true without running anything.
				if (string.IsNullOrEmpty(editable.Text))
				{
					poSetValue.Dispose();
					poSetValue = null;
					poSet.Dispose();
					poSet = null;
					return true;
				}

				double value = double.NaN;
				if (!double.TryParse(editable.Text, out value))
				{
					return true;
				}
				int nMax = 30000;
				// Values of 30000 or more are capped: 45000 becomes 30000. There is no lower
				// bound.
				if (value >= nMax)
				{
					value = nMax;
				}
				poSetValue.SetDouble(40963, 11, value);
			}
			poSet.SetItemSet(40968, poSetValue);
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			poSetValue.Dispose();
			poSetValue = null;
			poSet.Dispose();
			poSet = null;

			return ret;
		}
	}
}
