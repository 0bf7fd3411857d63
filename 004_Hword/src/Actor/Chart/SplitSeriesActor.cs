/*
 * Builds, but does not run, the parameter set for a split selection. Index -1 gives null; any
 * other index becomes a mode code in item 40972 of a 40969 set under a SetId set.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class SplitSeriesActor : HwordSelectEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dpSet = new HncParameterSetModule.HncParameterSet(40969);

            // 0→3, 1→4, 2→2 are the mode codes that SplitEditActor writes for its three controls.
            // Any other index sends 0.
            int splitBy = 0;
            if (itemIndex == 0)
            {
                splitBy = 3;
            }
            else if (itemIndex == 1)
            {
                splitBy = 4;
            }
            else if (itemIndex == 2)
            {
                splitBy = 2;
            }

            dpSet.SetInt(40972, 9, splitBy);
            set.SetItemSet(40969, dpSet);

            dpSet.Dispose(); dpSet = null;

            return set;
        }
    }
}
