/*
 * Sends a checkbox state as a flag under key 40963, in a set nested under key 40966.
 * DisplayUnitsActor writes its show flag under the same key and nesting.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class ShowDisplayUnitsActor : HwordFrameActor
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
			// This mapping is not inverted: checked stores 1 and unchecked stores 0.
			poSetValue.SetUInt(40963, 9, checkd.Value ? 1 : 0);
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
