/*
 * Shows the chart's first-slice angle in a numeric widget. OnUpdate gets the CHART_DIALOG
 * parameter set from the frame's UI helper, reads CHART_FIRST_ANGLE as a float and writes it
 * unchanged to the widget's Value.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 第一块饼角度更新器
    /// </summary>
    class AngleOfFirstSlideUpdater : HwordUpdater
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

            // Stays 0 when the set has no CHART_FIRST_ANGLE item, so the widget then shows 0
            // instead of keeping its old value.
            float angle = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_FIRST_ANGLE))    // 饼图的起始角度
            {
                angle = pSet.GetFloat((int)ParmIndex.CHART_FIRST_ANGLE);
            }

            // A widget that is not INumberEditable is left unchanged, but the set is still
            // disposed below.
            INumberEditable doWidget = widget as INumberEditable;
            if (doWidget != null)
            {
                doWidget.Value = angle;
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
