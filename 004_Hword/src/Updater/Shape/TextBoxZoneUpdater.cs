/*
 * Collapses the text-box zone whenever a chart form is reported, that is any value other than -1,
 * and shows it otherwise.
 */
using System.Windows.Automation;
using HwordAppModule;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using Hnc.Controls;

namespace Hword.Updater.Shape
{
	class TextBoxZoneUpdater : HwordUpdater
	{
		#region Protected abstract OnExpandVisible method
		protected override void OnVisible(Widget widget)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			// With no marker the method returns before this, leaving the widget's visibility
			// unchanged.
			int selectedType = hwordMarker.GetSelectedChartForm();
			
			// 차트가 선택 됐을때
			if (selectedType != -1)
			{
				widget.Visibility = Visibility.Collapsed;
			}
			else
			{
				widget.Visibility = Visibility.Visible;
			}
		}
		#endregion
	}
}
