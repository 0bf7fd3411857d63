/*
 * Fills a text widget with AxisMinorUnit from the chart axis parameter set and disables it while
 * AxisMinorMinorUnit equals 1. Both items must exist; if either is absent the method returns
 * before touching the widget.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class MinorUnitUpdater : HwordUpdater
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

            if (set.ItemExist(StdChartAxisParams.AxisMinorUnit) == false)
            {
                return;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMinorMinorUnit) == false)
            {
                return;
            }

            bool minorUnitAuto = false;
            if (set.GetUInt(StdChartAxisParams.AxisMinorMinorUnit) == 1)
            {
                minorUnitAuto = true;
            }

            // This reads the same value as MinorUnitAutoUpdater, so a value of 1 both disables the
            // box and makes that updater report unchecked.
            if (minorUnitAuto)
            {
                textWidget.IsEnabled = false;
            }
            else
            {
                textWidget.IsEnabled = true;
            }

            // No fallback is needed here since both existence checks passed; ToString follows the
            // current culture.
            double minorunit = set.GetDouble(StdChartAxisParams.AxisMinorUnit);
            textWidget.Text = minorunit.ToString();

            set.Dispose();
            set = null;
        }
    }
}
