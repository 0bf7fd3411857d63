using System;
using System.Windows.Automation;

using Widget = Hnc.Controls.Widgets.Widget;
using Panel = Hnc.Controls.Panels.Panel;
using Button = Hnc.Controls.Widgets.MenuItemBase;
using Label = Hnc.Controls.Widgets.Label;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using Hnc.Controls;
using HncParameterSetModule;
using HwordAppModule;
using Hnc;

namespace Hword.Updater.Shape
{
	/// <summary>
	/// Chooses between the shape 3D panel and the chart 3D panel in the bevel pane.
	/// </summary>
	class ShapeBevelPanelUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
			{
				return;
			}

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}


			// 모양의 3차원 옵션이 차트로 복사됨.
			Linear shapeExpander = widget.Find("IDC_Shape3DPanel", true) as Linear;
			if (shapeExpander == null)
			{
				return;
			}

			// 초기화
			shapeExpander.Visibility = Visibility.Visible;

			Linear chartExpander = widget.Find("IDC_Chart3DPanel", true) as Linear;
			if (chartExpander == null)
			{
				return;
			}

			// 초기화
			chartExpander.Visibility = Visibility.Collapsed;

			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			SelectionType eSelectType = hwordMarker.GetSelectionType();

			// 차트 3D에 패널
			if (eSelectType == SelectionType.OLE)
			{
				// 도형 3차원 비활성화
				shapeExpander.Visibility = Visibility.Collapsed;

				// 예를 대입
				// selectedType의 4번째 : circle가 선택되었을때 도형에 대한 아이템이 있는지도 확인되어야 된다.
				// 아이템이 있으면 true를 return
				bool enableChart3D = false;
				int selectedType = hwordMarker.GetSelectedChartForm();

				// -1 means no chart form, so the chart panel stays hidden. Forms 2, 3, 5, 6, 7 and
				// 8 show it, and only when EnableView3D also returns true.
				if(selectedType != -1)
				{
					switch (selectedType)
					{
						case  2: /* 2D 꺾은선형 */
						case  3: /* 3D 꺾은선형 */
						case  5: /* 3D 원형 */
						case  6: /* 원형 */
						case  7: /* 분리된 원형 */
						case  8: /* 3D 원형 */
							enableChart3D = true;
							break;
						case  4: /* 표면 */
						default:
							enableChart3D = false;
							break;
					}

					if (hwordMarker.EnableView3D())
					{
						if (enableChart3D)
						{
							chartExpander.Visibility = Visibility.Visible;
						}
					}
				}
			}
		}
	}
}
