/*
 * Reads a check state from the chart axis parameter set by opening its nested min/max value set
 * and testing the maximum-value auto flag. A missing UI helper, set or nested set gives false;
 * otherwise the result is true unless the flag is present and equals 1.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMaxValueAutoUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartAxisInfo, -1, -1);
            if (set == null)
            {
                return false;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMinMaxValue) == false)
            {
                return false;
            }

            HncParameterSet minmaxSet = set.GetItemSet(StdChartAxisParams.AxisMinMaxValue);
            bool maxValueAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxValueAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMaxValueAuto) == 1)
            {
                maxValueAuto = true;
            }
            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;

            // Example: a flag of 1 returns false, while a flag of 0 or no flag at all returns
            // true.
            return !maxValueAuto;
        }
    }
}
