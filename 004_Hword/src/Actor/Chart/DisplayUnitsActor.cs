/*
 * Builds a parameter set from a list selection. It holds the index under key 40962 and a show flag
 * under key 40963, inside a set nested under key 40966.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class DisplayUnitsActor : HwordSelectEditableActor
	{
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			// An itemIndex of -1 returns null. Otherwise poSet is returned undisposed to the
			// caller.
			if (itemIndex == -1)
			{
				return null;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);

			poSetValue.SetUInt(40962, 9, (uint)itemIndex);
			// Index 0 gives a flag of 0; any other index, such as 3, stores 3 with a flag of 1.
			bool bShowDisplayUnits = true;
			if (itemIndex == 0)
			{
				bShowDisplayUnits = false;
			}
			poSetValue.SetUInt(40963, 9, bShowDisplayUnits ? 1 : 0);
			poSet.SetItemSet(40966, poSetValue);
			poSetValue.Dispose();
			poSetValue = null;

			return poSet;
		}
	}
}
