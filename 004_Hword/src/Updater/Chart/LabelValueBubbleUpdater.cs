/*
 * Shows the bubble-size label check only for chart type 2 and sets its check from item 40966 of
 * the chart parameter set. When the check is on, it is disabled if none of the four other label
 * items, 40961 to 40964, equals 1.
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
    /// 图表数据标签是否包含值气泡大小
    /// </summary>
	internal class LabelValueBubbleUpdater : HwordUpdater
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

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_Chart, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
				return;
			if (set.ItemExist(40979) == false)
				return;
			int chartType = set.GetUInt(40979);

			if (chartType == 2)
			{
				((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

			}
			else
			{
				((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

			}
			bool showBubbleSize = false;
			// Only a stored 1 counts as checked; 0, any other value, or a missing item leaves it
			// unchecked.
			if (set.ItemExist(40966) && set.GetUInt(40966) == 1)
			{
				showBubbleSize = true;
			}
			if (showBubbleSize)
			{
				//Label前缀，至少选中一个标签选项
				bool canSelectValueBuble = false;
				if (set.ItemExist(40963) && set.GetUInt(40963) == 1)		
				{
					//系列名称
					canSelectValueBuble = true;
				}
				if (set.ItemExist(40962) && set.GetUInt(40962) == 1)		
				{
					//值
					canSelectValueBuble = true;
				}
				if (set.ItemExist(40964) && set.GetUInt(40964) == 1)
				{
					//百分比
					canSelectValueBuble = true;
				}
				if (set.ItemExist(40961) && set.GetUInt(40961) == 1)
				{
					//类别名称
					canSelectValueBuble = true;
				}
				// With all four items at 0 or missing, for example only bubble size on, the box
				// ends up checked but disabled.
				if (canSelectValueBuble == false)
				{
					checkable.IsEnabled = false;
				}
			}
			checkable.IsChecked = showBubbleSize;
			set.Dispose();
			set = null;		
				
		}

	}
}
