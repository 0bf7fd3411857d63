/*
 * Binds the new-number dialog layout file to its dialog id, with no extra control setup.
 */
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer은 본 화일을 수정하지 마시기 바랍니다.
namespace Hwp.Dlg
{	
	internal sealed class NewNumberDlg : Dialog
	{
		public NewNumberDlg(Engine engine)
			: base(engine, "hwp_new_number_dlg.xml", @"NewNumberDlg")
		{
		}
	}
}
