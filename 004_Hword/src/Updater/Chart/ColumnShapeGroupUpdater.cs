/*
 * Holds two updaters for the column-shape options, both reading the chart-series parameter set.
 * The group updater shows the option group only when the chart type in item 40979 is 12, and
 * collapses it otherwise, including when the set or the item is missing. The radio updater maps
 * the shape value in item 40971 to the index of the selected choice. It returns -1 when no frame,
 * helper or set is available, or when the value has no mapping.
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
    /// 柱体形状选项组
    /// </summary>
	internal class ColumnShapeGroupUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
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
                if (chartType == 12)
                {
                    //气泡图
                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

                }
                else
                {
                    ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                }
			}
            else
            {
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

            }
			set.Dispose();
			set = null;		
				
		}

	}

    /// <summary>
    /// 柱体形状选项
    /// </summary>
	internal class ColumnShapeRadioUpdater : HwordSelectEditableUpdater
	{
		/// <summary>
		/// Reads the shape value and disposes the set before mapping. Several stored values fold
		/// into one choice: 4 and 5 both give index 1, and 1 and 2 both give index 3.
		/// </summary>
		protected override int  OnGetSelectedIndex(string id)
		{
			HwordFrame CurrentFrame = HwordFrameManager.Instance.ActiveFrame;
			if (CurrentFrame == null)
				return -1;
			HwordUIHelper uiHelper = CurrentFrame.FrameProxy.GetUIHelper();
			if (uiHelper == null)
				return -1;

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_ChartSeries, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
				return -1;
			// Defaults to 0, so a missing item 40971 selects index 0 rather than -1.
			int shapeValue = 0;
			if (set.ItemExist(40971))
			{
				shapeValue = set.GetInt(40971);
			}
			set.Dispose();
			set = null;
			// Values with no mapping stay at -1; for example, 6 returns -1.
			int selectIndex = -1;
			if (shapeValue == 0)
			{
				selectIndex = 0;
			}
			else if (shapeValue == 4 || shapeValue == 5)
			{
				selectIndex = 1;
			}
			else if (shapeValue == 3)
			{
				selectIndex = 2;
			}
			else if (shapeValue == 1 || shapeValue == 2)
			{
				selectIndex = 3;
			}
			return selectIndex;
				
		}


		
	}
}
