/*
 * Fills a text widget with AxisMajorUnit from the chart axis parameter set and disables it while
 * AxisMajorMinorUnit equals 1. Both items must exist; if either is absent the method returns
 * before touching the widget.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class MajorUnitUpdater : HwordUpdater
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

            if (set.ItemExist(StdChartAxisParams.AxisMajorUnit) == false)
            {
                return;
            }

            if (set.ItemExist(StdChartAxisParams.AxisMajorMinorUnit) == false)
            {
                return;
            }

            bool majorUnitAuto = false;
            if (set.GetUInt(StdChartAxisParams.AxisMajorMinorUnit) == 1)
            {
                majorUnitAuto = true;
            }

            // This reads the same value as MajorUnitAutoUpdater, so a value of 1 both disables the
            // box and makes that updater report unchecked.
            if (majorUnitAuto)
            {
                textWidget.IsEnabled = false;
            }
            else
            {
                textWidget.IsEnabled = true;
            }

            // No fallback is needed here since both existence checks passed; ToString follows the
            // current culture.
            double majorunit = set.GetDouble(StdChartAxisParams.AxisMajorUnit);
            textWidget.Text = majorunit.ToString();

            set.Dispose();
            set = null;
        }
    }
}
