/*
 * Shows a widget only for bubble charts. OnUpdate reads CHART_SERIES_TYPE from the CHART_DIALOG
 * set and makes the widget visible when the type equals BUBBLE, and collapsed otherwise; no other
 * property is changed.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 气泡图整组更新器
    /// </summary>
    class SeriesBubbleGroupUpdater : HwordUpdater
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

            // True makes the widget visible. It stays false, which collapses the widget, when the
            // type item is absent or is not BUBBLE.
            bool isDisable = false;
            if (pSet.ItemExist((int)ParmIndex.CHART_SERIES_TYPE))
            {
                // The type is read with GetInt from the dialog set, whereas the label updaters
                // read CHART_SERIES_TYPE with GetUInt from CHART_LABLE_SET.
                int type = pSet.GetInt((int)ParmIndex.CHART_SERIES_TYPE);
                if (type == (int)ChartType.BUBBLE)
                {
                    isDisable = true;
                }
            }

            if (isDisable)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
