/*
 * Syncs a check widget with one flag from the chart-series parameter set. The set is fetched fresh
 * on each update and disposed at the end. If the widget, the UI helper, the check interface or the
 * set is missing, the method returns and the widget is left unchanged.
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
    /// 绘图区 -- 圆角阴影
    /// </summary>
	internal class ChartAreaRoundedCornersUpdater : HwordUpdater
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
				return;
			// Only the absence of the item hides the widget; a stored 0 keeps it visible but
			// unchecked.
			if (set.ItemExist(40966))
			{
				int value = set.GetUInt(40966);
                ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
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
