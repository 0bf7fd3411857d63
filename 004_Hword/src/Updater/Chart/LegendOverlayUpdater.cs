/*
 * Checks its control only when the chart legend parameter set holds an overlay value of exactly 1.
 */
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class LegendOverlayUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartLegendParam, -1, -1);
            if (set == null)
            {
                return false;
            }

            // A missing helper, set or overlay item gives false.
            if (set.ItemExist(StdChartLegendParams.Overlay) == false)
            {
                return false;
            }

            bool overlay = false;
            // Any other value, such as 0 or 2, leaves it unchecked.
            if (set.GetInt(StdChartLegendParams.Overlay) == 1)
            {
                overlay = true;
            }

            set.Dispose();
            set = null;
            return overlay;
        }
    }
}
