/*
 * Inserts a chart from the chart-type selection widget. The shared base run path maps the widget
 * id to a group, builds a parameter set from group and item, and executes the command's action.
 * Only when that succeeds does this actor also run the chart data dialog actor.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor.Chart
{
    /// <summary>
    /// 차트를 삽입하는 액터다.
    /// </summary>
    internal class InsertChartListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The data dialog opens only when the base run succeeded. A missing frame, an unknown
            // widget id or no selection skips it.
            if(base.OnRun(args))
            {
                HwordApp.ActorManager.Run("ChartDataDlg", null);
            }
            // Returns true even when the base run failed, so the frame actor's later steps still
            // treat the command as run.
            return true;
        }

        /// <summary>
        /// Uses the same table as the change actor: the six chart ids map to 0 through 5 and
        /// anything else maps to -1, which stops the base run.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if ("IDC_HorizBarChart" == id)
                return 0;
            if ("IDC_VertBarChart" == id)
                return 1;
            if ("IDC_LineChart" == id) 
                return 2;
            if ("IDC_PieChart" == id)
                return 3;
            if ("IDC_ScatterChart" == id) 
                return 4;
            if ("IDC_EtcChart" == id) 
                return 5;
            return -1;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSet set = new HncParameterSet(18);
            set.SetUInt(512, 9, groupIndex);
            set.SetUInt(513, 9, itemIndex);

            return set;
        }
    }
}
