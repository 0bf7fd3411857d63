/*
 * Fills the pie split edit fields from the CHART_DIALOG set. OnUpdate first raises the maximum of
 * the IDC_SplitEdit1 spin to the chart's category count. It then writes the first split item it
 * finds, checked in the order position, value, percent. Position and percent values go to a
 * numeric Value, while the split value goes in as text.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 分割编辑更新器
    /// </summary>
    class SplitEditUpdater : HwordUpdater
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

            // 扩大位置编辑的范围
            if (widget.Id == "IDC_SplitEdit1")
            {
                Spin spinWidget = widget as Spin;
                if (spinWidget != null)
                {
                    spinWidget.Max = (double)uiHelper.GetChartCategoryCount();
                }
            }

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return;

            // The stored value is written to whichever widget is being updated, whatever its Id,
            // and only one item is used even if several exist.
            if (pSet.ItemExist((int)ParmIndex.CHART_SPLIT_POSITION))
            {
                double value = pSet.GetDouble((int)ParmIndex.CHART_SPLIT_POSITION);
                INumberEditable doWidget = widget as INumberEditable;
                if (doWidget != null)
                {
                    doWidget.Value = value;
                }
            }
            else if (pSet.ItemExist((int)ParmIndex.CHART_SPLIT_VALUE))
            {
                double value = pSet.GetDouble((int)ParmIndex.CHART_SPLIT_VALUE);
                // The split value is written as text in the current culture's number format; for
                // example, 2.5 becomes "2.5".
                ITextEditable doWidget = widget as ITextEditable;
                if (doWidget != null)
                {
                    doWidget.Text = value.ToString();
                }
            }
            else if (pSet.ItemExist((int)ParmIndex.CHART_SPLIT_PERCENT))
            {
                double value = pSet.GetDouble((int)ParmIndex.CHART_SPLIT_PERCENT);
                INumberEditable doWidget = widget as INumberEditable;
                if (doWidget != null)
                {
                    doWidget.Value = value;
                }
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
