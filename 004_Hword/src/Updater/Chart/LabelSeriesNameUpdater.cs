/*
 * Updates a checkbox for the series-name data label from the CHART_LABLE_SET parameter set and
 * never changes its visibility. The box is checked when CHART_SERIES_NAME equals 1. If it is
 * checked and none of the value, category-name, percent or bubble-size items equals 1, the
 * checkbox is also disabled.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 系列名称标签更新器
    /// </summary>
    class LabelSeriesNameUpdater : HwordUpdater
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

            // Only the exact value 1 counts as checked; a missing item or any other number gives
            // unchecked.
            bool isChecked = false;
            if (labelLabelSet.ItemExist((int)ParmIndex.CHART_SERIES_NAME) && labelLabelSet.GetUInt((int)ParmIndex.CHART_SERIES_NAME) == 1)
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
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_PERCENT) && labelLabelSet.GetUInt((int)ParmIndex.CHART_PERCENT) == 1)
                {
                    otherLabelPosChecked = true;
                }
                if (labelLabelSet.ItemExist((int)ParmIndex.CHART_BUBBLE_SIZE) && labelLabelSet.GetUInt((int)ParmIndex.CHART_BUBBLE_SIZE) == 1)
                {
                    otherLabelPosChecked = true;
                }

                // The enabled state is only lowered here. For example, series name 1 with all four
                // other items 0 disables the box, while percent 1 leaves IsEnabled unchanged.
                if (!otherLabelPosChecked)
                    checkableWidget.IsEnabled = false;
            }

            checkableWidget.IsChecked = isChecked;

            labelLabelSet.Dispose();
            labelLabelSet = null;
        }
    }
}
