/*
 * Turns the legend position stored in the chart legend parameter set into a list index through a
 * fixed mapping.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class LegendPositionUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartLegendParam, -1, -1);
            if (set == null)
            {
                return -1;
            }

            // A missing helper, set or position item gives -1, unlike an unmapped position, which
            // gives 0.
            if (set.ItemExist(StdChartLegendParams.LegendPos) == false)
            {
                return -1;
            }

            int pos = set.GetUInt(StdChartLegendParams.LegendPos);

            int selectedIndex = 0;
            // Stored 0, 1, 2, 3 and 4 become indexes 1, 2, 3, 0 and 4; for example position 3
            // selects the first entry, and any other value keeps 0.
            switch (pos)
            {
                case 0:
                    selectedIndex = 1;
                    break;
                case 1:
                    selectedIndex = 2;
                    break;
                case 2:
                    selectedIndex = 3;
                    break;
                case 3:
                    selectedIndex = 0;
                    break;
                case 4:
                    selectedIndex = 4;
                    break;
            }

            set.Dispose();
            set = null;

            return selectedIndex;
        }
    }
}
