/*
 * Chooses the selected entry of a change-chart list. Each list id maps to a fixed slot from 0 to
 * 5. The UI helper's GetChangeChartIndex pair gives the slot holding the current chart as Key and
 * the entry selected in it as Value.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChangeChartListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }
            int index = -1;
            switch (id)
            {
                case "IDC_HorizBarChart":
                    {
                        index = 0;

                        break;
                    }

                case "IDC_VertBarChart":
                    {
                        index = 1;

                        break;
                    }

                case "IDC_LineChart":
                    {
                        index = 2;

                        break;
                    }

                case "IDC_PieChart":
                    {
                        index = 3;

                        break;
                    }

                case "IDC_ScatterChart":
                    {
                        index = 4;

                        break;
                    }

                case "IDC_EtcChart":
                    {
                        index = 5;

                        break;
                    }

                // Ids outside the six chart lists get no selection.
                default:
                    {
                        return -1;
                    }
            }
            // Only the list whose slot equals Key shows a selection. IDC_LineChart is slot 2, so
            // the pair (2, 4) selects entry 4, while (0, 1) returns -1.
            KeyValuePair<int, int> changeInfo = uiHelper.GetChangeChartIndex();
            if (changeInfo.Key == index)
            {
                return changeInfo.Value;
            }
            return -1;
        }
    }
}
