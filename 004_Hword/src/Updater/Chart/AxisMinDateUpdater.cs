/*
 * Refreshes a text widget from the chart date-axis parameter set. The widget is disabled while the
 * minimum-date auto flag in the nested min/max date set equals 1, and its text is set to the
 * stored minimum date. A missing widget, UI helper, text interface, set or nested set returns
 * early and leaves the widget as it was.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AxisMinDateUpdater : HwordUpdater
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
            bool minDateAuto = false;
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMinDateAuto) &&
                minmaxSet.GetUInt(StdChartAxisParams.AxisMinDateAuto) == 1)
            {
                minDateAuto = true;
            }

            // An absent flag counts as not auto, so the box stays editable.
            if (minDateAuto)
            {
                textWidget.IsEnabled = false;
            }
            else
            {
                textWidget.IsEnabled = true;
            }

            // The date is read from the nested set as text, like the auto flag.
            // A missing date shows as empty.
            string minDate = "";
            if (minmaxSet.ItemExist(StdChartAxisParams.AxisMinDate))
            {
                minDate = minmaxSet.GetString(StdChartAxisParams.AxisMinDate);
            }
            // The text is written whether or not the box was just disabled, so an auto date still
            // shows its stored value.
            textWidget.Text = minDate;

            minmaxSet.Dispose();
            minmaxSet = null;

            set.Dispose();
            set = null;
        }
    }
}
