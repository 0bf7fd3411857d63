/*
 * Builds, but does not run, the parameter set for a list selection. Index -1 gives null; any other
 * index is stored as item 40968 of a 40969 set inside a 32831 set.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class BubbleSizeActor : HwordSelectEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);

            HncParameterSetModule.HncParameterSet dpSet = new HncParameterSetModule.HncParameterSet(40969);
            dpSet.SetInt(40968, 9, itemIndex);
            set.SetItemSet(40969, dpSet);

            // Only the outer set is returned. The nested set is disposed here once it has been
            // attached, and the caller gets the returned set.
            dpSet.Dispose(); dpSet = null;

            return set;
        }
    }
}
