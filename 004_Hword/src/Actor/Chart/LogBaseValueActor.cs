using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	/// <summary>
	/// Parses the sender's text as a double, caps it at 1000, and stores it under key 40973. That
	/// set is nested under key 40961, then key 40966, and the actor's action runs.
	/// </summary>
	internal class LogBaseValueActor : HwordFrameActor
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
			HncParameterSet poSetValue = new HncParameterSet(40966);
			HncParameterSet poSetAxis = new HncParameterSet(40961);
			ITextEditable editable = args.Sender as ITextEditable;
			// A sender that is not a text control skips the parsing, and the action still runs
			// without a value under key 40973.
			if (null != editable)
			{
				// Empty text disposes all three sets and returns true without running the action.
				if (string.IsNullOrEmpty(editable.Text))
				{
					poSetAxis.Dispose();
					poSetAxis = null;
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
				// Only an upper cap applies. For example, 2500 becomes 1000, while 0.5 or negative
				// numbers pass through unchanged.
				if (value > 1000)
				{
					value = 1000;
				}
				poSetAxis.SetDouble(40973, 11, value);
			}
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
