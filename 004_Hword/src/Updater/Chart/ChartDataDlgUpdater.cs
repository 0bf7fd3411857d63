/*
 * Enables the chart data dialog only when a frame is active, a UI helper exists and that helper
 * reports chart data as available.
 */
namespace Hword.Updater.Chart
{
    class ChartDataDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) {
                return false;
            }

            HwordAppModule.HwordUIHelper hUiHelper = HwordFrame.GetUIHelper();
            if (hUiHelper == null) {
                return false;
            }

            return hUiHelper.IsChartDataEnable();
        }
    }
}
