/*
 * Handles the chart-type selection widget. OnGetGroupIndex maps the widget id to a group index.
 * OnGetParameterSet packs the chosen group and item into a parameter set. The base class's run
 * path then passes that set, with the command's action id, to the active frame.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

namespace Hword.Actor.Chart
{
    /// <summary>
    /// 차트 타입 변경하는 액터다.
    /// </summary>
    internal class ChangeChartListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// Each of the six chart-family ids gets a fixed group index from 0 to 5. Any other id
        /// returns -1, and the base run then stops before anything is executed.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_HorizBarChart":
                    return 0;
                case "IDC_VertBarChart":
                    return 1;
                case "IDC_LineChart":
                    return 2;
                case "IDC_PieChart":
                    return 3;
                case "IDC_ScatterChart":
                    return 4;
                case "IDC_EtcChart":
                    return 5;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // A null set makes the base run call ExecuteAction without parameters instead of
            // ExecuteSetAction.
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSet set = new HncParameterSet(18);
            set.SetUInt(512, 9, groupIndex);
            set.SetUInt(513, 9, itemIndex);

            return set;
        }
    }
}
