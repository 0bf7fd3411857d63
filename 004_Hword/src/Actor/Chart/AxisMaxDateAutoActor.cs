/*
 * Turns a checkbox state into an inverted flag and runs the actor's action with it. The flag goes
 * under key 40963 in a set nested under key 40961, which is nested under key 40968; the frame's
 * result is returned.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMaxDateAutoActor : HwordFrameActor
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
			HncParameterSet poSetValue = new HncParameterSet(40968);
			HncParameterSet poSetAxis = new HncParameterSet(40961);

			bool? checkd = checkable.IsChecked;
			// The mapping is inverted: IsChecked true stores 0 and false stores 1.
			poSetAxis.SetUInt(40963, 9, checkd.Value ? 0 : 1);
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40968, poSetValue);
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			// The sets are disposed innermost first, after the action has run.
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
