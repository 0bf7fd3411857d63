/*
 * Sends the sender's raw text to the active frame as a string under key 40970, inside a set keyed
 * 40968, and runs the actor's ActionId.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMinDateActor : HwordFrameActor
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

			// A non-text sender returns false. Empty text is still sent, because nothing checks
			// for it here.
			ITextEditable editable = args.Sender as ITextEditable;
			if (null == editable)
			{
				return false;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40968);

			string value = editable.Text;
			poSetValue.SetString(40970, value);
			poSet.SetItemSet(40968, poSetValue);
			// Both sets are disposed after the call, and its result is returned.
			bool ret = frame.ExecuteSetAction(this.ActionId, poSet);

			poSetValue.Dispose();
			poSetValue = null;
			poSet.Dispose();
			poSet = null;

			return ret;
		}
	}
}
