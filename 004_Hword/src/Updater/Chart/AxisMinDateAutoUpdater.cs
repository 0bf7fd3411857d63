/*
 * Reads a check state from the chart date-axis parameter set by opening its nested min/max date
 * set and testing the minimum-date auto flag. A missing UI helper, set or nested set gives false;
 * otherwise the result is true unless the flag is present and equals 1.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMinDateAutoUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartDateAxisInfo, -1, -1);
            if (set == null)
            {
                return false;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMinMaxDate) == false)
            {
                return false;
            }

            HncParameterSet minmaxSet = set.GetItemSet(StdChartAxisParams.AxisMinMaxDate);
            bool minDateAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMinDateAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMinDateAuto) == 1)
            {
                minDateAuto = true;
            }
            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;

            // Example: a flag of 1 returns false, while a flag of 0 or no flag at all returns
            // true.
            return !minDateAuto;
        }
    }
}
