/*
 * Sets up the multi-column dialog. Five preset radios form group 1, the line-weight combo refuses
 * InsertItem, and the column scroll bar's ScrollData is initialized when that control is created.
 */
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
	internal sealed class MultiColumnDlg : Dialog
	{
		public MultiColumnDlg(Engine engine)
			: base(engine, "hwp_multicolumn_dlg.xml", @"MultiColumnDlg")
		{
			AddGroupButton("IDC_RADIO_PRESET_ONE", 1);
			AddGroupButton("IDC_RADIO_PRESET_TWO", 1);
			AddGroupButton("IDC_RADIO_PRESET_THREE", 1);
			AddGroupButton("IDC_RADIO_PRESET_LEFT", 1);
			AddGroupButton("IDC_RADIO_PRESET_RIGHT", 1);

			AddForbiddenMethod("IDC_COMBO_LINE_WEIGHT", "InsertItem");
		}

		protected override void OnInitControl(Hnc.Controls.Views.View view)
		{
			if (view.Id == "IDC_SCRBAR_COLUMN")
			{
				// Data1 of this control's properties is expected to be ScrollData. Both Initialize
				// arguments are null here.
				ScrollData data = GetControlProperties(view.Id).Data1 as ScrollData;
				data.Initialize(null, null);
			}
		}
	}
}
