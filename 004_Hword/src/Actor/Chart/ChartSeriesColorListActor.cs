/*
 * Applies a series color list selection by sending the widget's group and item indexes in a set
 * with id 18.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartSeriesColorListActor : HwordSelectEditableActor {
        /// <summary>
        /// Maps widget ids to groups: IDC_MixColor gives 0, IDC_SingleColor gives 1, and any other
        /// id also falls back to 0.
        /// </summary>
        protected override int OnGetGroupIndex(string id) {
            if (id == "IDC_MixColor") {
                return 0;
            }
            else if (id == "IDC_SingleColor") {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns null when nothing is selected; otherwise item 512 holds the group and item 513
        /// holds the item, both as unsigned values.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex) {
            if (itemIndex == -1) {
                return null;
            }

            HncParameterSet set = new HncParameterSet(18);
            set.SetUInt(512, 9, groupIndex);
            set.SetUInt(513, 9, itemIndex);
            return set;
        }
    }
}
