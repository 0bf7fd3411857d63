/*
 * Shows the linear-gradient angle of the text fill brush in a Spin, or disables the Spin when the
 * brush uses another color type. Chart selections leave the widget untouched, and the empty chart
 * handler is never called.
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
	class TextFillGradientBrushAngleUpdater : HwordUpdater
	{
		private void OnChartGradientAngleUpdate( Widget widget, int flag )
		{

		}
		
		/// <summary>
		/// Text set, then item 552, holding the color type at 522 and the angle at 525. The spin is
		/// first marked don't-care, and that state stays whenever a lookup fails or 525 is missing.
		/// </summary>
		private void OnTextGradientAngleUpdate( Widget widget, int flag )
		{
			Spin angleUpdator;
			angleUpdator = widget as Spin;
			
			if(angleUpdator == null)
			{
				return;
			}
			
			angleUpdator.IsDontCare = true;

			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if(uiHelper == null)
			{
				return;
			}
			
			HncParameterSet parameterSet;
			parameterSet = uiHelper.GetParameterSet( ParameterType.Text, -1, -1 );
			
			if(parameterSet == null)
			{
				return;
			}
			
			if(!parameterSet.ItemExist(552))
			{
				return;
			}
			
			HncParameterSet brushSet;
			brushSet = parameterSet.GetItemSet(552);
			
			if(brushSet == null)
			{
				return;
			}

			if(!brushSet.ItemExist(522))
			{
				return;
			}

			int LINE_COLOR_TYPE;
			LINE_COLOR_TYPE = brushSet.GetInt(522);
			// Only type 0 enables the spin and shows the angle; any other type disables it.
			if(LINE_COLOR_TYPE == 0)
			{
				if(!brushSet.ItemExist(525))
				{
					return;
				}
				float LinearRotation;
				
				LinearRotation = brushSet.GetFloat(525);
				angleUpdator.IsEnabled = true;
				angleUpdator.Value = LinearRotation;
			}
			else
			{
				angleUpdator.IsEnabled = false;
			}
											
			brushSet.Dispose();
			brushSet = null;
			parameterSet.Dispose();
			parameterSet = null;
		}
	
	
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy marker = frame.Marker;
			SelectionType selectionType = marker.GetSelectionType();
			
			switch ( selectionType )
			{
				// Chart selections return without touching the widget.
				case SelectionType.Chart:
					break;
				default:
					OnTextGradientAngleUpdate( widget, flag );
					break;
			}
	
		}
	}
}
