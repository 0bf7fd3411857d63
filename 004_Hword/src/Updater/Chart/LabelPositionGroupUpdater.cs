/*
 * Shapes the data-label position group to the chart type in item 40979 of the chart parameter set.
 * The whole group is collapsed for types 0, 3, 7, 11, 12 and 13 and shown otherwise. When the
 * widget holds children, each child is shown or collapsed by its Id, according to which position
 * choices fit the type.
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
    /// 图表标签位置(Group)
    /// </summary>
	internal class LabelPositionGroupUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return;

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_Chart, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
				return;
			if (set.ItemExist(40979) == false)
				return;
			int chartType = set.GetUInt(40979);

			// Group visibility is set before the children are filtered, so the children are still
			// adjusted even when the group itself is hidden.
			if (chartType == 0 || chartType == 3 || chartType == 7 || chartType == 11 || chartType == 12 || chartType == 13)
			{
				((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
				
			}
			else
			{
				((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
			}

			IWidgetCollection widgetCollection = widget as IWidgetCollection;
			if (widgetCollection != null)
			{
				foreach (Widget widgetTemp in widgetCollection.Children)
				{
					// A type outside every branch, such as 10, leaves each child's visibility as
					// it was after the last update.
					if (chartType == 1)
					{
						//条形图：外端 内端 基线轴以内 基线轴以内
						if (widgetTemp.Id == "IDC_LabelCenter" || widgetTemp.Id == "IDC_LabelInsideEnd" || widgetTemp.Id == "IDC_LabelInsideBase" || widgetTemp.Id == "IDC_LabelOutsideEnd")
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
						}
						else
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
						}

					}
					else if (chartType == 2 || chartType == 5 || chartType == 9 || chartType == 8)
					{
						//散点图、气泡图 居中 靠左 靠右 靠上 靠下
						if (widgetTemp.Id == "IDC_LabelCenter" || widgetTemp.Id == "IDC_LabelLeft" || widgetTemp.Id == "IDC_LabelRight" || widgetTemp.Id == "IDC_LabelTop" || widgetTemp.Id == "IDC_LabelBottom")
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
						}
						else
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
						}
					}
						//饼图 圆环图 雷达图 居中 内端 外端 自动调整布局
					else if (chartType == 4 || chartType == 6 || chartType == 14)
					{
						if (widgetTemp.Id == "IDC_LabelCenter" || widgetTemp.Id == "IDC_LabelInsideEnd" || widgetTemp.Id == "IDC_LabelOutsideEnd" || widgetTemp.Id == "IDC_LabelAuto")
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
						}
						else
						{
							widgetTemp.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
						}
					}
				}
			}
			set.Dispose();
			set = null;		
				
		}

	}
}
