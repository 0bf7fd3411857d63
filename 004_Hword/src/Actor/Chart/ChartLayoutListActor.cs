/*
 * Turns a chart layout list selection into a set with id 18 that holds the group and item indexes
 * as unsigned values. An item index of -1, meaning nothing is selected, gives null.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartLayoutListActor : HwordSelectEditableActor {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex) {
            if (itemIndex == -1) {
                return null;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(18);
            set.SetUInt(512, 9, groupIndex);
            set.SetUInt(513, 9, itemIndex);
            return set;
        }
    }
}
