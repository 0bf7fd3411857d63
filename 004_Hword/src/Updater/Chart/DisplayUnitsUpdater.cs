/*
 * Picks a list entry from the display-unit value of the chart axis parameter set, using the stored
 * number directly as the index.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class DisplayUnitsUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartAxisInfo, -1, -1);
            if (set == null)
            {
                return -1;
            }

            // An absent item gives index 0, while a missing helper or set gives -1.
            int selectedIndex = 0;
            if (set.ItemExist(StdChartAxisParams.AxisDispUnit))
            {
                selectedIndex = set.GetUInt(StdChartAxisParams.AxisDispUnit);
            }

            set.Dispose();
            set = null;

            return selectedIndex;
        }
    }
}
