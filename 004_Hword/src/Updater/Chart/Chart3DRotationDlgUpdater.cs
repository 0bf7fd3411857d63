/*
 * Enables or disables a widget according to the chart form that the active frame's marker reports
 * as selected; no parameter set is read.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 三位图表旋转设置菜单项更新器
    /// </summary>
    class Chart3DRotationDlgUpdater : HwordUpdater
    {
        /// <summary>
        /// 更新时响应
        /// <param name="widget">要更新的窗口小部件</param>
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            // With no active frame or no marker, the widget keeps its current enabled state.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
                return;

            int seletedChartForm = marker.GetSelectedChartForm();
            // Forms 2, 3, 5, 6, 7 and 8 enable the widget; any other value, such as 4, disables
            // it.
            switch (seletedChartForm)
            {
                case 2:
                case 3:
                case 5:
                case 6:
                case 7:
                case 8:
                    widget.IsEnabled = true;
                    break;
                default:
                    widget.IsEnabled = false;
                    break;
            }
        }
    }
}
