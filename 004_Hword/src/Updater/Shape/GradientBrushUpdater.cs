/*
 * Supplies the stops of the current selection's fill gradient to the base panel logic. Chart
 * selections read the Chart parameter set and every other selection reads the Shape set. Each
 * reader walks the stop array, turns each entry's position, color and transparency into a
 * GradientStopData, and attaches the current theme's color scheme to each color. A successful read
 * also records the brush: the shape reader stores its brush set as the workspace fill-gradient
 * property, and the chart reader passes its set to SetRecentBrush. A missing helper, set or item
 * gives null, which the base class treats as "disable".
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
	class GradientBrushUpdater : GradientBaseUpdater
	{
		/// <summary>
		/// Reads the stop array from item 528 inside item 552 of the Shape set; each stop gives
		/// position 512, color set 513 and transparency 514.
		/// </summary>
		private GradientStopData[] GetShapeGardientBrush()
		{
			HncParameterSet parameterSet;
			HncParameterSet fillSet;
			HncParameterArray gradientStopArray;
			GradientStopData[] gradientStopData;
			GradientStopData gradientStop;
			int gradientStopsCount;
			int i;
			double alpha;
			float pos;
			HwordUIHelper uiHelper;
			
			uiHelper = HwordFrame.GetUIHelper();
			if( uiHelper == null )
			{
				return null;
			}
			
			parameterSet = uiHelper.GetParameterSet( ParameterType.Shape, -1, -1 );
			if( parameterSet == null )
			{
				return null;
			}
			
			if( parameterSet.ItemExist( 552 ) == false )
			{
				return null;
			}
			
			HncParameterSet brushParameterSet = parameterSet.GetItemSet( 552 );
			if( brushParameterSet.ItemExist( 528 ) == false )
			{
				return null;
			}
			gradientStopArray = brushParameterSet.GetItemArray( 528 );
			gradientStopsCount = gradientStopArray.GetCount();
			// The result has one slot per stored stop, and a stop whose color converts to null
			// leaves its slot null.
			gradientStopData = new GradientStopData[gradientStopsCount];
			
			for( i = 0; i < gradientStopsCount; ++i )
			{
				HncParameterSet setParameterSet = gradientStopArray.GetItemSet( i );
				pos = setParameterSet.GetFloat( 512 );
				fillSet = setParameterSet.GetItemSet( 513 );
				ColorInfo tempConvert = Hword.Util.HwordParameterSetUtil.ToColorInfo( fillSet );
				// The theme set is fetched and disposed once per stop; only the ColorScheme built
				// from it is kept, as the color's scheme reference.
				HncParameterSet themeParameterSet = uiHelper.GetParameterSet( ParameterType.Theme, -1, -1);
				ColorScheme colorScheme = null;
				if( themeParameterSet != null)
				{		
					colorScheme = ParameterSetUtil.ToColorScheme( themeParameterSet );
					themeParameterSet.Dispose();
				}
				if( tempConvert != null )
				{
					tempConvert.ColorSchemeRef = colorScheme;
				}
				alpha = setParameterSet.GetFloat( 514 );
				// The stored value is inverted into a percent, so 0.25 becomes 100 - 25 = 75.
				alpha = 100 - ( alpha * 100 );
				if( tempConvert != null )
				{
					gradientStop = new GradientStopData( tempConvert, pos );
					gradientStopData[i] = gradientStop;
					gradientStopData[i].Alpha = (float)alpha;
				}
			}
			
			// Every successful shape read overwrites the workspace fill-gradient property with
			// this brush set.
			HwordApp.Instance.AppProperty.SetProperty( HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT, brushParameterSet );
			
			// Only the outer Shape set is disposed here; the brush set handed to the app property
			// is not.
			parameterSet.Dispose();
			parameterSet = null;
			
			return gradientStopData;
		}
		
		/// <summary>
		/// Reads the stop array from item 0xA008 inside item 0xA004 of the Chart set; each stop
		/// gives color set 0xA001, alpha 0xA002 and position 0xA003.
		/// </summary>
		private GradientStopData[] GetChartGardientBrush()
		{
			HncParameterSet parameterSet;
			HncParameterSet fillSet;
			HncParameterArray gradientStopArray;
			GradientStopData[] gradientStopData;
			GradientStopData gradientStop;
			int gradientStopsCount;
			int i;
			double alpha;
			float pos;
			HwordUIHelper uiHelper;
			
			uiHelper = HwordFrame.GetUIHelper();
			if( uiHelper == null )
			{
				return null;
			}
			
			parameterSet = uiHelper.GetParameterSet( ParameterType.Chart, -1, -1 );
			if( parameterSet == null )
			{
				return null;
			}
			
			if( parameterSet.ItemExist( 0xA004 ) == false )
			{
				return null;
			}
			
			HncParameterSet brushParameterSet = parameterSet.GetItemSet( 0xA004 );
			if( brushParameterSet == null )
			{
				return null;
			}
			
			if( brushParameterSet.ItemExist( 0xA008 ) == false )
			{
				return null;
			}
			
			gradientStopArray = brushParameterSet.GetItemArray( 0xA008 );
			gradientStopsCount = gradientStopArray.GetCount();
			gradientStopData = new GradientStopData[gradientStopsCount];
			
			for( i = 0; i < gradientStopsCount; ++i )
			{
				HncParameterSet setParameterSet = gradientStopArray.GetItemSet( i );
				pos = setParameterSet.GetFloat( 0xA003 );
				alpha = setParameterSet.GetFloat( 0xA002 );
				// Chart alpha is only scaled, not inverted, so 0.25 becomes 25 here, where the
				// shape reader gives 75.
				alpha = alpha * 100;
				fillSet = setParameterSet.GetItemSet( 0xA001 );
				ColorInfo convert = ParameterSetUtil.ToColorInfo( fillSet );
				HncParameterSet themeParameterSet = uiHelper.GetParameterSet( ParameterType.Theme, -1, -1);
				ColorScheme colorScheme = null;
				if( themeParameterSet != null)
				{		
					colorScheme = ParameterSetUtil.ToColorScheme( themeParameterSet );
					themeParameterSet.Dispose();
				}
				if( convert != null )
				{
					convert.ColorSchemeRef = colorScheme;
					// For chart stops, the ForeDark2 scheme style is replaced with ForeLight1
					// before the stop is built.
					if( convert.ColorSchemeStyle == ColorSchemeStyle.ForeDark2 )
					{
						convert.ColorSchemeStyle = ColorSchemeStyle.ForeLight1;
					}
					gradientStop = new GradientStopData( convert, pos );
					gradientStopData[i] = gradientStop;
					gradientStopData[i].Alpha = (float)alpha;
				}
			}
		
			// The whole Chart set is passed with false, while the outline updater passes its line
			// set with true.
			uiHelper.SetRecentBrush( parameterSet, false );

			return gradientStopData;
		}
		
		override protected GradientStopData[] GetGradientStopData()
		{
			// Returns null when there is no active frame, which disables the panel.
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return null;
			}
			
			HwordFrameProxy frameProxy = frame.FrameProxy;
			HwordUIHelper uiHelper = frameProxy.GetUIHelper();
			HwordMarkerProxy marker = frame.Marker;
			SelectionType selectionType = marker.GetSelectionType();

			// Only a Chart selection uses the chart reader; every other selection type, including
			// no selection, uses the shape reader.
			switch( selectionType )
			{
				case SelectionType.Chart:
					return GetChartGardientBrush();
				default:
					return GetShapeGardientBrush();
			}
		}
	}
}
