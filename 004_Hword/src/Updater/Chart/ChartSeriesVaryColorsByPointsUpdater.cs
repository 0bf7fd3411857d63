/*
 * Drives a check widget from the chart-series parameter set. Visibility comes from the chart type
 * in item 40979 and, for some types, from the series count that the UI helper reports. The checked
 * state comes from item 40966 and is written on every update that gets a set.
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
    /// 点分散着色
    /// </summary>
	internal class ChartSeriesVaryColorsByPointsUpdater : HwordUpdater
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
			int chartType = 0;
			if (set.ItemExist(40979))
			{
				chartType = set.GetInt(40979);
				// Types 3, 4, 6 and 14 always show the option. Types 1 and 12 show it only with
				// exactly one series, so a type 1 chart with two series hides it. A missing item
				// 40979 leaves visibility unchanged.
				if (chartType == 3 ||chartType==4 || chartType==6||chartType==14)
				{
                    //饼图  圆环图 雷达图
                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

				}
				else if (uiHelper.GetChartSeriesCount() == 1 && (chartType == 1 || chartType == 12))
				{
					((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
				}
				else
				{
                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

				}
			}
			// A missing item 40966 leaves the box unchecked.
			bool isChecked = false;
			if (set.ItemExist(40966))
			{
				int value = set.GetUInt(40966);
				isChecked = value == 0 ? false : true;

			}

			checkable.IsChecked = isChecked;
			set.Dispose();
			set = null;		
				
		}

	}
}
