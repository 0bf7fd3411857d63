/*
 * Turns a checkbox state into a double under key 40973, in a set nested under key 40961, then key
 * 40966. LogBaseValueActor writes to the same key and nesting.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class ShowLogBaseActor : HwordFrameActor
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
			// When the sender is not a checkbox, the action still runs with the set nested under
			// key 40961 holding no value.
			ICheckable chType = args.Sender as ICheckable;
			if (null != chType)
			{
				// Checked stores 10.0 and unchecked stores 0.0.
				if (chType.IsChecked.Value)
				{
					poSetAxis.SetDouble(40973, 11, 10.0);
				}
				else
				{
					poSetAxis.SetDouble(40973, 11, 0.0);
				}
			}
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40966, poSetValue);
			// The frame's result is returned after the three sets are disposed innermost first.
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
