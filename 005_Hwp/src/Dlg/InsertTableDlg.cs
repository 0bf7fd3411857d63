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
	internal sealed class InsertTableDlg : Dialog
	{	
		public InsertTableDlg(Engine engine)
			: base(engine, "common_insert_table_dlg_hwp.xml", @"InsertTableDlg")
		{
		}

		/// <summary>
		/// Overrides the default first focus so the row spin gets it; if that control is absent,
		/// nothing gets focus here.
		/// </summary>
		protected override void OnInitFocus()
		{
			Hnc.Controls.Widgets.Widget wSpin = this.Find("IDC_SPIN_ROW") as Hnc.Controls.Widgets.Widget;
			if (wSpin != null)
			{
				wSpin.Focus();
			}
		}
	}
}
