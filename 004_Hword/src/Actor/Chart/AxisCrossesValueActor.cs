/*
 * Turns a list selection into a numeric code and wraps it in three nested parameter sets. The code
 * is stored under key 40969 in an inner set. That set goes under key 40961, which goes under key
 * 40966 in a set built from the actor's SetId.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
	internal class AxisCrossesValueActor : HwordSelectEditableActor
	{
		/// <summary>
		/// An itemIndex of -1 returns null. Any other index builds a set and returns it undisposed,
		/// so the caller holds it.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			if (itemIndex == -1)
			{
				return null;
			}

			HncParameterSet poSet = new HncParameterSet(this.SetId);
			HncParameterSet poSetValue = new HncParameterSet(40966);
			HncParameterSet poSetAxis = new HncParameterSet(40961);
			int nAxisCrossesValue = 0;
			// Index 0 gives 0, index 1 gives 3, and every other index, such as 2 or 7, gives 1.
			if (itemIndex == 0)
			{
				nAxisCrossesValue = 0;
			}
			else if (itemIndex == 1)
			{
				nAxisCrossesValue = 3;
			}
			else
			{
				nAxisCrossesValue = 1;
			}
			poSetAxis.SetUInt(40969, 9, (uint)nAxisCrossesValue);
			poSetValue.SetItemSet(40961, poSetAxis);
			poSet.SetItemSet(40966, poSetValue);
			// Only the two inner sets are released here, after they have been added to their
			// parents; poSet is what gets returned.
			poSetAxis.Dispose();
			poSetAxis = null;
			poSetValue.Dispose();
			poSetValue = null;

			return poSet;
		}
	}
}
