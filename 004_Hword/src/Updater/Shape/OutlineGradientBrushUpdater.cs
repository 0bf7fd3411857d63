/*
 * Supplies the stops of the selection's outline gradient to the base panel logic. Chart selections
 * read the ChartLine parameter set and all other selections read the Shape set. Each stop's
 * position, color and transparency become a GradientStopData, and its color is linked to a scheme
 * built from the current theme. After a successful read, the shape reader stores its line set as
 * the workspace line-gradient property and the chart reader passes its line set to SetRecentBrush.
 * The shape reader returns null for the whole read if any stop or its color set is missing.
 */
using System.Windows.Media;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;
using HncParameterSetModule;
using Hword;
using Hword.Util;
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
	class OutlineGradientBrushUpdater : GradientBaseUpdater
	{
		/// <summary>
		/// Reads the stop array from item 528 inside item 553 (the outline) of the Shape set, with
		/// the same per-stop items 512, 513 and 514 as the fill reader.
		/// </summary>
		private GradientStopData[] GetShapeOutlineGardientBrush()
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
			
			if( parameterSet.ItemExist( 553 ) == false )
			{
				return null;
			}
			
			HncParameterSet lineParameterSet = parameterSet.GetItemSet( 553 );
			if( lineParameterSet == null )
			{
				return null;
			}
			
			if( lineParameterSet.ItemExist( 528 ) == false )
			{
				return null;
			}
			gradientStopArray = lineParameterSet.GetItemArray( 528 );
			gradientStopsCount = gradientStopArray.GetCount();
			gradientStopData = new GradientStopData[gradientStopsCount];
			
			for( i = 0; i < gradientStopsCount; ++i )
			{
				
				HncParameterSet setParameterSet = gradientStopArray.GetItemSet( i );		
				// A missing stop or color set discards the stops gathered so far and returns null,
				// which makes the base class disable the panel.
				if(setParameterSet == null)
					return null;
				
				pos = setParameterSet.GetFloat( 512 );
				fillSet = setParameterSet.GetItemSet( 513 );
				if(fillSet == null)
					return null;
				
				ColorInfo tempConvert = Hword.Util.HwordParameterSetUtil.ToColorInfo( fillSet );
				HncParameterSet themeParameterSet = uiHelper.GetParameterSet( ParameterType.Theme, -1, -1);
				ColorScheme colorScheme = null;
				if( themeParameterSet != null)
				{		
					colorScheme = ParameterSetUtil.ToColorScheme( themeParameterSet );
					themeParameterSet.Dispose();
				}
				if( tempConvert != null )
					tempConvert.ColorSchemeRef = colorScheme;
				alpha = setParameterSet.GetFloat( 514 );
				// The value is inverted into a percent, so 0.4 becomes 100 - 40 = 60.
				alpha = 100 - ( alpha * 100 );
				if( tempConvert != null )
				{
					gradientStop = new GradientStopData( tempConvert, pos );
					gradientStopData[i] = gradientStop;
					gradientStopData[i].Alpha = (float)alpha;
				}
				// Each stop's sets are disposed once their values have been converted into the
				// GradientStopData.
				fillSet.Dispose();
				fillSet = null;
				setParameterSet.Dispose();
				setParameterSet = null;
			}
			
			// Every successful shape read overwrites the workspace line-gradient property with
			// this line set.
			HwordApp.Instance.AppProperty.SetProperty( HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_LINE_GRADIENT, lineParameterSet );
			
			// Only the stop array is disposed at the end; the Shape set and the line set stay
			// undisposed here.
			gradientStopArray.Dispose();
			gradientStopArray = null;
			
			return gradientStopData;
		}
		
		/// <summary>
		/// Reads ChartLine, then 0xA00B, then 0xA004, then the stop array 0xA008; each stop gives
		/// color 0xA001, alpha 0xA002 and position 0xA003.
		/// </summary>
		private GradientStopData[] GetChartOutlineGardientBrush()
		{
			HncParameterSet parameterSet;		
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
			
			parameterSet = uiHelper.GetParameterSet( ParameterType.ChartLine, -1, -1 );
			if( parameterSet == null )
			{
				return null;
			}
			
			if( parameterSet.ItemExist( 0xA00B ) == false )
			{
				return null;
			}
			
			HncParameterSet lineParameterSet = parameterSet.GetItemSet( 0xA00B );
			
			if( lineParameterSet == null )
			{
				return null;
			}
			if( lineParameterSet.ItemExist( 0xA004 ) == false )
			{
				return null;
			}
			
			HncParameterSet brushParameterSet = lineParameterSet.GetItemSet( 0xA004 );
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
				// Scaled without inversion, so 0.4 becomes 40.
				alpha = alpha * 100;
				HncParameterSet colorSet = setParameterSet.GetItemSet( 0xA001 );
				ColorInfo convert = ParameterSetUtil.ToColorInfo( colorSet );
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
					// Here the style stays ForeDark2, but the ForeDark2 entry of the attached
					// scheme is set to white (0xFF for every channel). The stop therefore still
					// refers to ForeDark2 yet resolves to white.
					if( convert.ColorSchemeStyle == ColorSchemeStyle.ForeDark2 )
					{
						convert.ColorSchemeRef.SetAt( ColorSchemeStyle.ForeDark2, Color.FromRgb(0xFF,0xFF,0xFF) );
					}
					gradientStop = new GradientStopData( convert, pos );
					gradientStopData[i] = gradientStop;
					gradientStopData[i].Alpha = (float)alpha;
				}
			}
			
			// The line set, not the outer ChartLine set, goes to SetRecentBrush, with true; the
			// fill updater passes false.
			uiHelper.SetRecentBrush( lineParameterSet, true );
			
			parameterSet.Dispose();
			parameterSet = null;
			
			return gradientStopData;
		}
		
		/// <summary>
		/// Chart selections use the chart reader and every other selection type uses the shape
		/// reader; with no active frame the result is null.
		/// </summary>
		override protected GradientStopData[] GetGradientStopData()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return null;
			}
			
			HwordFrameProxy frameProxy = frame.FrameProxy;
			HwordUIHelper uiHelper = frameProxy.GetUIHelper();
			HwordMarkerProxy marker = frame.Marker;
			SelectionType selectionType = marker.GetSelectionType();

			switch( selectionType )
			{
				case SelectionType.Chart:
					return GetChartOutlineGardientBrush();
				default:
					return GetShapeOutlineGardientBrush();
			}
		}
	}
}
