/*
 * Runs set action 41255 on the active frame with item 512 holding the clicked menu item's Tag, and
 * returns that action's result. No active frame, or a sender that is not a MenuItemBase, gives
 * false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HncParameterSetModule;

namespace Hword.Actor.MailMerge
{
	internal class InsertMergeFieldActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (activeFrame == null)
			{
				return false;
			}
			MenuItemBase menuItemBase = args.Sender as MenuItemBase;
			if (menuItemBase == null)
			{
				return false;
			}
			// Tag is unboxed straight to int, so a null or non-int Tag throws instead of returning
			// false.
			int fieldType = (int)menuItemBase.Tag;
			HncParameterSet hncParameterSet = new HncParameterSet(161);
			hncParameterSet.SetInt(512, 8, fieldType);
			bool result = activeFrame.ExecuteSetAction(41255, hncParameterSet);
			hncParameterSet.Dispose();
			return result;
		}
	}
}
