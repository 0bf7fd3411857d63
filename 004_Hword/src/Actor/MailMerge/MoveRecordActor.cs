/*
 * Moves to a typed mail merge record. The sender Edit's text is parsed as a 1-based record number,
 * checked against the marker's record count, and sent as a 0-based index in item 512 of set action
 * 41253.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HncParameterSetModule;

namespace Hword.Actor.MailMerge
{
	internal class MoveRecordActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (activeFrame == null)
			{
				return false;
			}
			Hnc.Controls.Widgets.Edit edit = args.Sender as Hnc.Controls.Widgets.Edit;
			if (edit == null || edit.Text.Length == 0)
			{
				return false;
			}
			// Text that is not a number is rejected here; empty text is rejected earlier.
			int recordNumber;
			if (!int.TryParse(edit.Text, out recordNumber))
			{
				return false;
			}
			int recordCount = (int)HwordApp.Marker.GetMailMergeRecordCount();
			// Only numbers from 1 to recordCount pass, so with no records every number is refused;
			// typing 3 sends index 2.
			if (recordNumber < 1 || recordNumber > recordCount)
			{
				return false;
			}
			HncParameterSet hncParameterSet = new HncParameterSet(168);
			hncParameterSet.SetInt(512, 4, recordNumber - 1);
			int cmdID = 41253;
			// The action's result is ignored; true is returned once the action has run.
			activeFrame.ExecuteSetAction(cmdID, hncParameterSet);
			hncParameterSet.Dispose();
			return true;
		}
	}
}
