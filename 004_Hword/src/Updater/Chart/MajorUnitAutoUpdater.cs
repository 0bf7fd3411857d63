/*
 * Sets a check state from the AxisMajorMinorUnit value held directly in the chart axis parameter
 * set, returning true unless that value equals 1.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class MajorUnitAutoUpdater : HwordCheckableUpdater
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

            // A missing helper, set or item gives false, the same result as a value of 1.
            if (set.ItemExist(StdChartAxisParams.AxisMajorMinorUnit) == false)
            {
                return false;
            }

            bool majorUnitAuto = false;
            if (set.GetUInt(StdChartAxisParams.AxisMajorMinorUnit) == 1)
            {
                majorUnitAuto = true;
            }
            set.Dispose();
            set = null;

            return !majorUnitAuto;
        }
    }
}
