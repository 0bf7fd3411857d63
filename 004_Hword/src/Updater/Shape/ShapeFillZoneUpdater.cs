/*
 * Shows the fill zone by default and collapses it in two cases. The first is an OLE chart whose
 * form the UI helper says cannot take a chart brush. The second is a line-shape selection for
 * which IsLineShapeType returns true.
 */
using System.Windows.Automation;
using System.Windows.Controls;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using Hnc;

namespace Hword.Updater.Shape
{
	class ShapeFillZoneUpdater : HwordUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			// Reset to visible first so a zone collapsed by an earlier selection reappears when no
			// collapse rule applies.
			widget.Visibility = Visibility.Visible;

			SelectionType selType = hwordMarker.GetSelectionType();
			if ((int)SelectionType.OLE == (int)selType)
			{
				int selectedType = hwordMarker.GetSelectedChartForm();

				// A chart form of -1 leaves the zone visible without consulting the chart-brush
				// check.
				if (selectedType != -1)
				{
					HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
					if (uiHelper == null)
					{
						return;
					}

					bool enableChartBrush = uiHelper.IsEnableChartBrush();
					if (enableChartBrush == false)
					{
						widget.Visibility = Visibility.Collapsed;
						return;
					}
				}
			}
			else if ((int)SelectionType.LINESHAPE == (int)selType)
			{
				// {HWP-UIUX:26390} 연결선 중 곡선은 채우기 탭 하위 색상, 그레데이션 메뉴 활성화
				// 곡선 인 경우에만 색상/그레데이션 탭 표시 추가.
				bool bLineShapeType = hwordMarker.IsLineShapeType();
				// Line shapes for which IsLineShapeType returns false keep the fill zone visible.
				if (bLineShapeType == true)
				{
					widget.Visibility = Visibility.Collapsed;
				}
			}
		}
	}
}
