/*
 * Sends the selected list index as an unsigned value under key 40967, in a set nested under key
 * 40968, and runs the actor's action.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class MinorDateBaseUnitActor : HwordFrameActor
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
			// When the sender is not a select control, nothing is stored, but the action still
			// runs.
			ISelectEditable editable = args.Sender as ISelectEditable;
			if (null != editable)
			{
				poSetValue.SetUInt(40967, 9, (uint)editable.SelectedIndex);
			}
			poSet.SetItemSet(40968, poSetValue);
			// Both sets are disposed after this call, and its result is returned.
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			poSetValue.Dispose();
			poSetValue = null;
			poSet.Dispose();
			poSet = null;

			return ret;
		}
	}
}
