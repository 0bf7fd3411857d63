/*
 * Shows a widget only for radar charts. OnUpdate reads CHART_SERIES_TYPE from the CHART_DIALOG set
 * and makes the widget visible when the type equals RADAR, and collapsed otherwise.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{//雷达图
    /// <summary>
    /// This updater is driven entirely by the series type; it writes no widget value.
    /// </summary>
    class RadarGroupUpdater : HwordUpdater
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

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return;

            // True makes the widget visible. It stays false, which collapses the widget, when
            // CHART_SERIES_TYPE is absent or is not RADAR.
            bool isDisable = false;
            if (pSet.ItemExist((int)ParmIndex.CHART_SERIES_TYPE))
            {
                int type = pSet.GetInt((int)ParmIndex.CHART_SERIES_TYPE);
                if (type == (int)ChartType.RADAR)
                {
                    isDisable = true;
                }
            }

            if (isDisable)
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Collapsed;
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
