using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace Hword.Updater.Shape
{
	/// <summary>
	/// 사용자 지정 색 버튼에 대한 정보를 제공
	/// </summary>
	class GradationStopColorPickerUpdater : HwordColorPickerUpdater
	{
		#region HwordColorPickerUpdater implement
		/// <summary>
		/// Binds the shared colour picker to the gradation colour picker parameter type.
		/// </summary>
		public GradationStopColorPickerUpdater()
            : base(HwordAppModule.ParameterType.GRADATION_COLORPICKER)
		{
		}
		#endregion
	}
}
