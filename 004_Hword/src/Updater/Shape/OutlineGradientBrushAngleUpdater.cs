/*
 * Shows the linear-gradient angle of the selection's outline in a Spin, or disables the Spin when
 * the outline uses another color type. OnUpdate sends chart selections to the chart path and all
 * others to the shape path. Each path walks nested parameter sets to an integer color type, and
 * only type 0 reads and shows an angle. A missing helper, set or item ends the update early and
 * leaves the Spin as it stood, except that the shape path marks it don't-care first.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;
using HncParameterSetModule;
using HwordAppModule;
using Hword;
using Hword.Util;
using HwordDefine;

namespace Hword.Updater.Shape
{
	class OutlineGradientBrushAngleUpdater : HwordUpdater
	{
		/// <summary>
		/// Chart path: ChartLine set, item 0xA00B, then item 0xA004, holding the color type at
		/// 0xA001 and the angle at 0xA002.
		/// </summary>
		private void OnChartGradientAngleUpdate( Widget widget, int flag )
		{
			Spin angleUpdator;
			angleUpdator = widget as Spin;
			if(angleUpdator == null)
			{
				return;
			}

			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if(uiHelper == null)
			{
				return;
			}

			HncParameterSet parameterSet;
			parameterSet = uiHelper.GetParameterSet( ParameterType.ChartLine, -1, -1 );
			
			if(parameterSet == null)
			{
				return;
			}
			
			if(!parameterSet.ItemExist(0xA00B))
			{
				return;
			}
			
			HncParameterSet lineSet;
			lineSet = parameterSet.GetItemSet(0xA00B);
			
			if(lineSet == null)
			{
				return;
			}

			if(!lineSet.ItemExist(0xA004))
			{
				return;
			}

			HncParameterSet inSet;
			inSet = lineSet.GetItemSet(0xA004);
			
			if(inSet == null)
			{
				return;
			}

			int LINE_COLOR_TYPE;
			LINE_COLOR_TYPE = inSet.GetInt(0xA001);
			// For type 0 the angle defaults to 0 when 0xA002 is absent. Unlike the shape path,
			// this branch never sets IsEnabled back to true.
			if(angleUpdator != null && LINE_COLOR_TYPE == 0)
			{
				float LinearRotation;
				LinearRotation = 0;
				
				if(inSet.ItemExist(0xA002))
				{
					LinearRotation = inSet.GetFloat(0xA002);
				}
										
				angleUpdator.Value = LinearRotation;
			}
			else
			{
				angleUpdator.IsEnabled = false;
			}
				
			// Disposal is reached only when every lookup above succeeded.
			inSet.Dispose();
			inSet = null;
			parameterSet.Dispose();
			parameterSet = null;
			lineSet.Dispose();
			lineSet = null;
		}
		
		private void OnShapeGradientAngleUpdate( Widget widget, int flag )
		{
			Spin angleUpdator;
			angleUpdator = widget as Spin;
			
			if(angleUpdator == null)
			{
				return;
			}
			
			// Setting don't-care first means any failed lookup below leaves the spin in that state
			// instead of showing a previous angle.
			angleUpdator.IsDontCare = true;

			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if(uiHelper == null)
			{
				return;
			}
			
			HncParameterSet parameterSet;
			parameterSet = uiHelper.GetParameterSet( ParameterType.Shape, -1, -1 );
			
			if(parameterSet == null)
			{
				return;
			}
			
			// Shape path: item 553 of the Shape set, holding the color type at 522 and the angle
			// at 525.
			if(!parameterSet.ItemExist(553))
			{
				return;
			}
			
			HncParameterSet lineSet;
			lineSet = parameterSet.GetItemSet(553);
			
			if(lineSet == null)
			{
				return;
			}

			if(!lineSet.ItemExist(522))
			{
				return;
			}

			int LINE_COLOR_TYPE;
			LINE_COLOR_TYPE = lineSet.GetInt(522);
			// Type 0 enables the spin and shows the angle, but if 525 is missing it returns and
			// leaves the don't-care state; any other type disables the spin.
			if(LINE_COLOR_TYPE == 0)
			{
				if(!lineSet.ItemExist(525))
				{
					return;
				}
				float LinearRotation;
				
				LinearRotation = lineSet.GetFloat(525);
				angleUpdator.IsEnabled = true;
				angleUpdator.Value = LinearRotation;
			}
			else
			{
				angleUpdator.IsEnabled = false;
			}
											
			lineSet.Dispose();
			lineSet = null;
			parameterSet.Dispose();
			parameterSet = null;
		}
	
	
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy marker = frame.Marker;
			SelectionType selectionType = marker.GetSelectionType();
			
			// A Chart selection takes the chart path; every other selection type takes the shape
			// path.
			switch ( selectionType )
			{
				case SelectionType.Chart:
					OnChartGradientAngleUpdate( widget, flag );
					break;
				default:
					OnShapeGradientAngleUpdate( widget, flag );
					break;
			}
	
		}
	}
}
