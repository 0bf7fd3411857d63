/*
 * Binds the shared color-picker updater to the LINE_GRADATION_COLORPICKER parameter type.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace Hword.Updater.Shape
{
	class LineGradationStopColorPickerUpdater : HwordColorPickerUpdater
	{
		#region HwordColorPickerUpdater implement
		public LineGradationStopColorPickerUpdater() : base(HwordAppModule.ParameterType.LINE_GRADATION_COLORPICKER)
		{
		}
		#endregion
	}
}
