/*
 * Turns a checkbox state into an inverted flag under key 40963 and runs the actor's action. The
 * flag's set is nested under key 40961, which is nested under key 40966, the same chain the value
 * actors use.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMaxValueAutoActor : HwordFrameActor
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

			ICheckable checkable = args.Sender as ICheckable;
			if (null == checkable)
			{
				return false;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);
			HncParameterSet poSetAxis = new HncParameterSet(40961);

			bool? checkd = checkable.IsChecked;
			// Checked stores 0 and unchecked stores 1.
			poSetAxis.SetUInt(40963, 9, checkd.Value ? 0 : 1);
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
