/*
 * Shows or collapses the chart text-box zone according to the selected chart form that the active
 * frame's marker reports. The work is done in the OnVisible override rather than in OnUpdate. With
 * no active frame or marker, the widget keeps its current visibility.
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
    /// 图表文本框区域
    /// </summary>
	internal class ChartTextBoxZoneUpdater : HwordUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			HwordFrame CurrentFrame = HwordFrameManager.Instance.ActiveFrame;
			if (CurrentFrame == null)
				return;
			HwordMarkerProxy markerProxy = CurrentFrame.Marker;
			if ( markerProxy== null)
				return;
			int  selChartType = markerProxy.GetSelectedChartForm();
			switch (selChartType)
			{
				case 0:
				case 4:
				case 9:
				case 10:
				case 13:
				case 14:
				case 17:
				case 18:
				case 19:
				case 22:
				case 23:
				case 26:
				case 27:
					((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
					break;
				default:
					// Forms at or above 1000 are shown too, so 1005 is visible while 5 is
					// collapsed.
					if (selChartType >= 1000)
					{
						((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
					}
					else
					{
						((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
					}
					break;
			}
		}

	}
}
