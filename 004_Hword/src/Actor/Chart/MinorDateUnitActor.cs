/*
 * Parses the sender's text as a double and stores it under key 40965, in a set nested under key
 * 40968, with no cap. The actor's action then runs on the active frame.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MinorDateUnitActor : HwordFrameActor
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
			// A sender that is not a text control runs the action without a value under key 40965.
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
				// When parsing fails, for example on "?", the method returns true and no action
				// runs.
				if (!double.TryParse(editable.Text, out value))
				{
					return true;
				}
				poSetValue.SetDouble(40965, 11, value);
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
