/*
 * Shows and checks the line-smoothing option from the chart-series parameter set, and collapses it
 * whenever the option does not apply. It collapses the widget when no set is returned, when the UI
 * helper reports pen/brush type 0, when item 40986 is missing, or when the series' chart type
 * (item 40979) is 7. In every other case the check mirrors item 40986.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;
namespace Hword.Updater.Chart
{
    /// <summary>
    /// 线条平滑
    /// </summary>
	internal class ChartLineSmoothedLineUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return;
			ICheckable checkable = widget as ICheckable;
			if (checkable == null)
				return;

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_ChartSeries, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
            {
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
              
				return;
            }
			// This test runs before the item lookup, so pen/brush type 0 hides the widget even
			// when item 40986 exists.
			if(uiHelper.GetChartPenBrushType() == 0)
            {
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            
				return;
            }
			if (set.ItemExist(40986))
			{
				int chartType = set.GetInt(40979);
				if (chartType == 7)
				{
					//柱状折线图
                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

					return;
				}
				int value = set.GetUInt(40986);
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
				// Any nonzero value, such as 1 or 2, checks the box; only 0 clears it.
				checkable.IsChecked = !(value == 0);


			}
			else
			{
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

			}
			set.Dispose();
			set = null;		
				
		}

	}
}
