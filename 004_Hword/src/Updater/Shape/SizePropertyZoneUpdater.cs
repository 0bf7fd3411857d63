/*
 * Shows the size-property zone when the selected chart form is BAR or -1, and collapses it for
 * every other chart form.
 */
using System.Windows.Automation;
using HwordAppModule;

using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
	class SizePropertyZoneUpdater : HwordUpdater
	{
		#region Protected abstract OnExpandVisible method
		protected override void OnVisible(Widget widget)
		{
			// 초기화
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			// Example: a form of -1 (which TextBoxZoneUpdater treats as no chart selected) keeps
			// the zone visible, as does BAR. A pie-like form collapses it.
			int selectedType = hwordMarker.GetSelectedChartForm();

			/// 선택된 개체에 따라 객체 크기를 표시해준다.

			if (selectedType == (int)ChartForm.BAR || selectedType == -1)
			{
				// 차트가 선택 됐을때
				widget.Visibility = Visibility.Visible;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}
		}
		#endregion
	}
}
