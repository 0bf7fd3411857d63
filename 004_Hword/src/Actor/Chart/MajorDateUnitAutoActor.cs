/*
 * Turns a checkbox state into an inverted flag under key 40962, in a set nested under key 40968,
 * and runs the actor's action.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MajorDateUnitAutoActor : HwordFrameActor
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
			// A sender that is not a checkbox leaves the flag unset, and the action still runs.
			ICheckable checkable = args.Sender as ICheckable;
			if (null != checkable)
			{
				bool? checkd = checkable.IsChecked;
				// Checked stores 0 and unchecked stores 1.
				poSetValue.SetUInt(40962, 9, checkd.Value ? 0 : 1);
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
