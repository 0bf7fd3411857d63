/*
 * Refreshes a text widget from the chart date-axis parameter set. The widget is disabled while the
 * maximum-date auto flag in the nested min/max date set equals 1, and its text is set to the
 * stored maximum date. A missing widget, UI helper, text interface, set or nested set returns
 * early and leaves the widget as it was.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMaxDateUpdater : HwordUpdater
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

            // Widgets that do not implement ITextEditable return here, before any parameter set is
            // fetched.
            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget == null)
            {
                return;
            }

            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.chartDateAxisInfo, -1, -1);
            if (set == null)
            {
                return;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMinMaxDate) == false)
            {
                return;
            }

            HncParameterSet minmaxSet = set.GetItemSet(StdChartAxisParams.AxisMinMaxDate);
            bool maxDateAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxDateAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMaxDateAuto) == 1)
            {
                maxDateAuto = true;
            }

            // An absent flag counts as not auto, so the box stays editable.
            if (maxDateAuto)
            {
                textWidget.IsEnabled = false;
            }
            else
            {
                textWidget.IsEnabled = true;
            }

            // The date is read from the nested set as text, like the auto flag.
            // A missing date shows as empty.
            string maxDate = "";
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMaxDate))
            {
                maxDate = minmaxSet.GetString(StdChartAxisParams.AxisMaxDate);
            }
            // The text is written whether or not the box was just disabled, so an auto date still
            // shows its stored value.
            textWidget.Text = maxDate;

            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;
        }
    }
}
