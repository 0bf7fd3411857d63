/*
 * Refreshes a text widget from the chart axis parameter set. The widget is disabled while the
 * maximum-value auto flag in the nested min/max value set equals 1, and its text shows the stored
 * maximum value. A missing widget, UI helper, text interface, set or nested set returns early and
 * leaves the widget as it was.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMaxValueUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget == null)
            {
                return;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartAxisInfo, -1, -1);
            if (set == null)
            {
                return;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMinMaxValue) == false)
            {
                return;
            }

            HncParameterSet minmaxSet = set.GetItemSet(StdChartAxisParams.AxisMinMaxValue);
            bool maxValueAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxValueAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMaxValueAuto) == 1)
            {
                maxValueAuto = true;
            }

            // An absent flag counts as not auto, so the box stays editable.
            if (maxValueAuto)
            {
                textWidget.IsEnabled = false;
            }
            else
            {
                textWidget.IsEnabled = true;
            }

            // A missing value falls back to 0.0, which is shown as "0".
            double maxValue = 0.0;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxValue))
            {
                maxValue = minmaxSet.GetDouble(StdChartAxisParams.AxisMaxValue);
            }
            // double.ToString follows the current culture, so 2.5 can appear as "2,5" where the
            // comma is the decimal separator.
            textWidget.Text = maxValue.ToString();
            
            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;
        }
    }
}
