/*
 * Updates a checkbox for the percent data label from the CHART_LABLE_SET parameter set. OnUpdate
 * shows the widget for pie, pie-of-pie, doughnut and area series types and collapses it for all
 * others. It then checks the box when CHART_PERCENT equals 1. If the box is checked and none of
 * the value, category-name, bubble-size or series-name items equals 1, the checkbox is also
 * disabled.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 百分比标签更新器
    /// </summary>
    class LabelValuePercentUpdater : HwordUpdater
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

            // A widget that is not checkable ends the update here, before any parameter set is
            // fetched.
            ICheckable checkableWidget = widget as ICheckable;
            if (checkableWidget == null)
                return;

            HncParameterSetModule.HncParameterSet labelLabelSet = uiHelper.GetParameterSet(ParameterType.CHART_LABLE_SET, -1, -1);
            if (labelLabelSet == null)
                return;

            // Without a series type, the method returns before visibility or check state is
            // changed.
            if (!labelLabelSet.ItemExist((int)ParmIndex.CHART_SERIES_TYPE))    // 不存在类型
                return;

            int type = labelLabelSet.GetUInt((int)ParmIndex.CHART_SERIES_TYPE);
            // For example, a bar or bubble type collapses the widget, while a doughnut type keeps
            // it visible.
            if (type == (int)ChartType.PIE || type == (int)ChartType.PIEOFPIE || type == (int)ChartType.DOUGHNUT || type == (int)ChartType.DOUGHNUT || type == (int)ChartType.AREA)
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Collapsed;
            }

            bool isChecked = false;
            // Only the exact value 1 counts as checked; a missing item gives unchecked.
            if (labelLabelSet.ItemExist((int)ParmIndex.CHART_PERCENT) && labelLabelSet.GetUInt((int)ParmIndex.CHART_PERCENT) == 1)
            {
                isChecked = true;
            }

            if (isChecked)
            {
                bool otherLabelPosChecked = false;
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_VALUE) && labelLabelSet.GetUInt((int)ParmIndex.CHART_VALUE) == 1)
                {
                    otherLabelPosChecked = true;
                }
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_CATETORY_NAME) && labelLabelSet.GetUInt((int)ParmIndex.CHART_CATETORY_NAME) == 1)
                {
                    otherLabelPosChecked = true;
                }
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_BUBBLE_SIZE) && labelLabelSet.GetUInt((int)ParmIndex.CHART_BUBBLE_SIZE) == 1)
                {
                    otherLabelPosChecked = true;
                }
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_SERIES_NAME) && labelLabelSet.GetUInt((int)ParmIndex.CHART_SERIES_NAME) == 1)
                {
                    otherLabelPosChecked = true;
                }

                // The enabled state is only lowered here. For example, percent 1 with the other
                // four items 0 disables the box, while category name 1 leaves IsEnabled unchanged.
                if (!otherLabelPosChecked)
                    checkableWidget.IsEnabled = false;
            }

            checkableWidget.IsChecked = isChecked;

            labelLabelSet.Dispose();
            labelLabelSet = null;
        }
    }
}
