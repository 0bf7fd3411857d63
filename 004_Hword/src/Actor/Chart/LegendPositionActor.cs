/*
 * Reorders the positions of the legend list into engine order and packs the chosen position into a
 * nested legend set inside the actor's set.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class LegendPositionActor : HwordSelectEditableActor {
        /// <summary>
        /// Permutes list order into engine order: 0 becomes 3, 1 becomes 0, 2 becomes 1, 3 becomes
        /// 2, and 4 stays 4. Any other value, including -1, passes through unchanged.
        /// </summary>
        protected override void OnModifyIndex(Hnc.Controls.Widgets.Widget sender, string id,
    ref int groupIndex, ref int itemIndex) {
            switch (itemIndex) {
                case 0:
                    itemIndex = 3;
                    break;
                case 1:
                    itemIndex = 0;
                    break;
                case 2:
                    itemIndex = 1;
                    break;
                case 3:
                    itemIndex = 2;
                    break;
                case 4:
                    itemIndex = 4;
                    break;
            }
        }

        /// <summary>
        /// Returns null when nothing is selected, so no set is built.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex) {
            if (itemIndex == -1) {
                return null;
            }

            // The outer set uses the actor's SetId, and the nested set 40970 carries the mapped
            // index in item 40961. Picking the first list entry therefore sends 3 after
            // OnModifyIndex.
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(SetId);
            HncParameterSet legendSet = new HncParameterSetModule.HncParameterSet(40970);
            legendSet.SetUInt(40961, 9, itemIndex);
            set.SetItemSet(40970, legendSet);

            legendSet.Dispose();
            legendSet = null;
            return set;
        }
    }
}
