/*
 * Sends the sender's text, unparsed, to the active frame. The string goes under key 40971 in a set
 * nested under key 40968, and then the actor's ActionId runs.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisMaxDateActor : HwordFrameActor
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

			// A sender that is not a text control returns false. Empty text is not filtered out
			// and is sent as it is.
			ITextEditable editable = args.Sender as ITextEditable;
			if (null == editable)
			{
				return false;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40968);

			string value = editable.Text;
			poSetValue.SetString(40971, value);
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
