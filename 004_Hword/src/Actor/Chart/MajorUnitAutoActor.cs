/*
 * Turns a checkbox state into an inverted flag under key 40964, in a set nested under key 40966,
 * and runs the actor's action.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MajorUnitAutoActor : HwordFrameActor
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

			// A sender that is not a checkbox returns false before any set is built.
			ICheckable checkable = args.Sender as ICheckable;
			if (null == checkable)
			{
				return false;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);
			bool? checkd = checkable.IsChecked;
			// Checked stores 0 and unchecked stores 1.
			poSetValue.SetUInt(40964, 9, checkd.Value ? 0 : 1);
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
