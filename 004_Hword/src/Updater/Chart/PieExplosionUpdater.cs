/*
 * Enables and fills the pie explosion field. OnUpdate enables the widget only when the selected
 * chart form minus 100 equals the index of the last series. It then reads CHART_PIE_EXPLOSION from
 * the CHART_DIALOG set, multiplies it by 100 and writes the result to the numeric Value.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 饼图爆炸更新器
    /// </summary>
    class PieExplosionUpdater : HwordUpdater
    {
        /// <summary>
        /// 更新时响应
        /// <param name="widget">要更新的窗口小部件</param>
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
                return;

            int seletedChartForm = marker.GetSelectedChartForm();
            // Example: when GetChartSeriesCount returns 4, only a selected form of 103 gives index
            // 3 and enables the widget; a form of 102 disables it.
            int seledtedSeriesIndex = seletedChartForm - 100;
            if (seledtedSeriesIndex != uiHelper.GetChartSeriesCount() - 1)    // 只有选中饼图的最后一块饼，此选项才可用
            {
                widget.IsEnabled = false;
                // A disabled widget keeps its previous value, because the method returns before
                // the parameter set is read.
                return;
            }
            else
            {
                widget.IsEnabled = true;
            }

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return;

            // Stays 0 when the item is absent; a stored 0.25 is shown as 25.
            float explosion = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_PIE_EXPLOSION))    // 爆炸
            {
                explosion = pSet.GetFloat((int)ParmIndex.CHART_PIE_EXPLOSION);
                // 界面显示的值是正常值 * 100
                explosion *= 100;
            }

            INumberEditable doWidget = widget as INumberEditable;
            if (doWidget != null)
            {
                doWidget.Value = explosion;
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
