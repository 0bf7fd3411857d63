/*
 * Reads a check state from the chart date-axis parameter set by opening its nested min/max date
 * set and testing the maximum-date auto flag. A missing UI helper, set or nested set gives false;
 * otherwise the result is true unless the flag is present and equals 1.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMaxDateAutoUpdater : HwordCheckableUpdater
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
            bool maxDateAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxDateAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMaxDateAuto) == 1)
            {
                maxDateAuto = true;
            }
            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;
            
            // Example: a flag of 1 returns false, while a flag of 0 or no flag at all returns
            // true.
            return !maxDateAuto;
        }
    }
}
