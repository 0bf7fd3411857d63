/*
 * Shows a chart gap value in a numeric widget. OnUpdate reads the CHART_GAP_WIDTH float from the
 * CHART_DIALOG set, multiplies it by 100 and writes it to Value as a double.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 系列重叠更新器
    /// </summary>
    class SeriesOverlapUpdater : HwordUpdater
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

            // Remains 0 when CHART_GAP_WIDTH is absent; the scaling applies only to a value that
            // was actually read.
            float gap = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_GAP_WIDTH))
            {
                gap = pSet.GetFloat((int)ParmIndex.CHART_GAP_WIDTH);
                // 界面显示的值是正常值 * 100
                gap *= 100;
            }

            INumberEditable doWidget = widget as INumberEditable;
            if (doWidget != null)
            {
                // For example, a stored 0.3 is shown as 30.
                doWidget.Value = Convert.ToDouble(gap);
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
