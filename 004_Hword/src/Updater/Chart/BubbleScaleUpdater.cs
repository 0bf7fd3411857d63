/*
 * Fills a text widget with the bubble scale ratio. OnUpdate reads CHART_BUBBLE_RATIO from the
 * CHART_DIALOG parameter set and writes it to the widget as decimal text.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    ///气泡缩放更新器
    /// </summary>
    class BubbleScaleUpdater : HwordUpdater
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

            // Falls back to 0, shown as "0", when the set has no CHART_BUBBLE_RATIO item.
            int ratio = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_BUBBLE_RATIO))    // 气泡缩放
            {
                ratio = pSet.GetUInt((int)ParmIndex.CHART_BUBBLE_RATIO);
            }
            // The ratio goes through ITextEditable rather than INumberEditable, so it reaches the
            // widget as a string; for example, 100 becomes "100".
            ITextEditable doWidget = widget as ITextEditable;
            if (doWidget != null)
            {
                doWidget.Text = ratio.ToString();
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
