/*
 * Fills a gradient-editing panel from the stop array that a subclass returns from
 * GetGradientStopData, and disables the whole widget when that array is null. The stops go into
 * the slider, then the add and delete buttons are enabled from the stop count, and the stop combo
 * is rebuilt with numbered captions. The combo's selected index is taken from the slider, and it
 * decides which stop's offset, color and alpha the later controls show. For that reason the combo
 * step has to run before the position, color and transparency steps.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
	class GradientBaseUpdater : HwordUpdater
	{
		/// <summary>
		/// The base version returns null, so OnUpdate disables the widget unless a subclass
		/// supplies stops.
		/// </summary>
		virtual protected GradientStopData[] GetGradientStopData()
		{
			return null;
		}
		
		protected override void OnUpdate( Widget widget, int flag )
		{
			GradientStopData[] gradientStop = GetGradientStopData();
			if( gradientStop == null )
			{
				widget.IsEnabled = false;
				return;
			}
			
			int gradientStopsCount = gradientStop.Length;
			
			GradationSlider gradationSlider = widget.Find( "IDC_GradationSlider", true ) as GradationSlider;
			if( gradationSlider != null )
			{	
				gradationSlider.SetGradientStopsData( gradientStop );
			}
			
			Button addStopButton = widget.Find( "IDC_GradationAddStop", true ) as Button;
			if( addStopButton != null )
			{
				// Adding is allowed only while the count is below the slider's limit; with a limit
				// of 10, ten stops disable the button and nine enable it.
				if( gradationSlider.MaxGradientStops <= gradientStopsCount )
				{
					addStopButton.IsEnabled = false;
				}
				else
				{
					addStopButton.IsEnabled = true;
				}
			}
			
			Button deleteStopButton = widget.Find( "IDC_GradationDeleteStop", true ) as Button;
			if( deleteStopButton != null )
			{
				// Deleting is allowed only above two stops: three stops enable the button, two
				// disable it, so the panel never offers to go below two.
				if( gradientStopsCount <= 2 )
				{
					deleteStopButton.IsEnabled = false;
				}
				else
				{
					deleteStopButton.IsEnabled = true;
				}
			}
			
			int selectedIndex = 0;
			Combo stopsCombo = widget.Find( "IDC_GradationStopsCombo", true ) as Combo;
			if( stopsCombo != null )
			{
				// The index is read from the slider because the combo is cleared and refilled just
				// below.
				selectedIndex = gradationSlider.GetSelectedGradientStopIndex();
				string gradientStopString = Hword.HwordApp.StringManager.GetString("IDS_GradientStop", false);
				
				// The combo is cleared before refilling, so its item count always matches the
				// current stop count.
				stopsCombo.RemoveAll();
				for( int i = 0; i < gradientStopsCount; ++i )
				{
					// Captions use the localized prefix plus a 1-based number (the third stop gets
					// prefix + "3"), while the item data holds the 0-based index.
					stopsCombo.AddItem( new Hnc.Controls.Data( gradientStopString + (i + 1), null, i ) );
				}
				
				// An index outside the list, such as -1 or one past a shortened list, falls back
				// to the first stop.
				if( selectedIndex >= 0 && selectedIndex < gradientStopsCount )
				{
					stopsCombo.SelectedIndex = selectedIndex;
				}
				else
				{
					stopsCombo.SelectedIndex = 0;
				}
			}
			
			Spin gradientPosition = widget.Find( "IDC_GradationPosition", true ) as Spin;
			if( gradientPosition != null )
			{
				// The offset is a fraction and the spin shows a percent, so an offset of 0.25
				// displays as 25.
				gradientPosition.Value = gradientStop[stopsCombo.SelectedIndex].Offset * 100;
			}
			
			ColorButton colorButton = widget.Find( "IDC_GradationStopColor", true ) as ColorButton;
			if( colorButton != null )
			{
				// A new ColorInfo is built from the stop's color, and its Shade effect is removed
				// before the color button shows it; the picker below does the same with its own
				// instance.
				ColorInfo color = new ColorInfo( gradientStop[stopsCombo.SelectedIndex].ColorInfo );
				if( color.ColorEffect != null )
				{
					color.ColorEffect.Remove( ColorEffectType.Shade );
				}
				
				colorButton.ColorInfo = color;
			}
			
			ColorPicker colorPicker = widget.Find( "IDC_GradationStopColorPicker", true ) as ColorPicker;
			if( colorPicker != null )
			{
				ColorInfo color = new ColorInfo( gradientStop[stopsCombo.SelectedIndex].ColorInfo );
				if( color.ColorEffect != null )
				{
					color.ColorEffect.Remove( ColorEffectType.Shade );
				}
				
				colorPicker.CurrentColor = color;
			}
			
			INumberEditable gradientStopTransparencySlider = widget.Find( "IDC_GradientStopTransparencySlider", true ) as INumberEditable;
			if( gradientStopTransparencySlider != null )
			{
				// The subclasses shown here store Alpha as a 0–100 value, and the slider and spin
				// both receive that value unchanged.
				gradientStopTransparencySlider.Value = gradientStop[stopsCombo.SelectedIndex].Alpha;
			}
			
			INumberEditable gradientStopTransparencySpin = widget.Find( "IDC_GradientStopTransparencySpin", true ) as INumberEditable;
			if( gradientStopTransparencySpin != null )
			{
				gradientStopTransparencySpin.Value = gradientStop[stopsCombo.SelectedIndex].Alpha;
			}
		}
	}
}
