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
	internal sealed class InsertFieldFileNameDlg : Dialog
	{
		/// <summary>
		/// Loads the file name field layout from hwp_insert_field_filename_dlg.xml under the name
		/// InsertFieldFileNameDlg.
		/// </summary>
		public InsertFieldFileNameDlg(Engine engine)
			: base(engine, "hwp_insert_field_filename_dlg.xml", @"InsertFieldFileNameDlg")
		{
		}
	}
}
