/*
 * Turns a checkbox state into an inverted flag and runs the actor's action. The flag is stored
 * under key 40961 in an inner set that is itself added under key 40961, inside a set keyed 40968.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMinDateAutoActor : HwordFrameActor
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
			// Checked stores 0 and unchecked stores 1. The flag's key equals the key under which
			// this set is nested.
			poSetAxis.SetUInt(40961, 9, checkd.Value ? 0 : 1);
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40968, poSetValue);
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			// The sets are disposed innermost first, once the action has returned.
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
