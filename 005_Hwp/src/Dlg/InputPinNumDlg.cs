using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer은 본 화일을 수정하지 마시기 바랍니다.
namespace Hwp.Dlg
{
	//	내부적으로 사용할 내부사용 대화상자 Class입니다...
	//	응용프로그램의 외부로 공개되는 대화상자가 아닙니다.
	internal sealed class InputPinNumDlg : Dialog
	{
		/// <summary>
		/// Loads the PIN number input layout from hwp_input_pin_num_dlg.xml under the name
		/// InputPinNumDlg.
		/// </summary>
		public InputPinNumDlg(Engine engine)
			: base(engine, "hwp_input_pin_num_dlg.xml", @"InputPinNumDlg")
		{
		}
	}
}
