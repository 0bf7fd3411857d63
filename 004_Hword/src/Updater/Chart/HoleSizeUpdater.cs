/*
 * Shows the doughnut hole size in a numeric widget. OnUpdate reads CHART_HOLESIZE as a float from
 * the CHART_DIALOG set, multiplies it by 100 and writes the result to Value.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 圆环孔大小更新器
    /// </summary>
    class HoleSizeUpdater : HwordUpdater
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

            // Remains 0 when CHART_HOLESIZE is absent; only a value that was read gets scaled.
            float holeSize = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_HOLESIZE))    // 圆环孔大小
            {
                holeSize = pSet.GetFloat((int)ParmIndex.CHART_HOLESIZE);
                // 界面显示的值是正常值 * 100
                holeSize *= 100;
            }

            INumberEditable doWidget = widget as INumberEditable;
            if (doWidget != null)
            {
                // For example, a stored 0.5 appears as 50.
                doWidget.Value = holeSize;
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
