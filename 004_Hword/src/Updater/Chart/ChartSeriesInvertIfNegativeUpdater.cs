/*
 * Drives a check widget from the chart-series parameter set. Its visibility depends on the chart
 * type in item 40979, and its checked state depends on item 40965. Once a set is obtained, the
 * check state is written on every update, while visibility may be left untouched.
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
    /// 设置负值反相
    /// </summary>
	internal class ChartSeriesInvertIfNegativeUpdater : HwordUpdater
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
			// When item 40979 is missing, the visibility keeps its previous value. Only types 1
			// and 12 show the option.
			if (set.ItemExist(40979))
			{
				chartType = set.GetInt(40979);
				if (chartType == 1||chartType==12)
				{
					//条形图
					((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

				}
				else
				{

                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

				}
			}
			// Defaults to false, so a missing item 40965 clears any previous check.
			bool isChecked = false;
			if (set.ItemExist(40965))
			{
				int value = set.GetUInt(40965);
				isChecked = value == 0 ? false : true;

			}

			checkable.IsChecked = isChecked;
			set.Dispose();
			set = null;		
				
		}

	}
}
