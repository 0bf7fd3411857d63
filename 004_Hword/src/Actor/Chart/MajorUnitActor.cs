/*
 * Parses the sender's text as a double and stores it under key 40965, in a set nested under key
 * 40966. It then runs the actor's action and returns the frame's result.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MajorUnitActor : HwordFrameActor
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

			// A non-text sender returns false. Empty text returns true with nothing sent.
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
			double value = double.NaN;
			// When parsing fails, for example on "a1", the method returns true and no action runs.
			// There is no range limit on the value.
			if (!double.TryParse(editable.Text, out value))
			{
				return true;
			}
			poSetValue.SetDouble(40965, 11, value);
			poSet.SetItemSet(40966, poSetValue);
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			poSetValue.Dispose();
			poSetValue = null;
			poSet.Dispose();
			poSet = null;

			return ret;
		}
	}
}
