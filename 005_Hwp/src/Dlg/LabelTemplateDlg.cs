/*
 * The label template dialog registers its two IDC_BUTTON_MADANG buttons as visibility-collapse
 * controls. The label paper dialog switches its help page when it is opened for modifying.
 */
using System.Text;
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
	internal sealed class LabelTemplateDlg : Dialog
	{
		public LabelTemplateDlg(Engine engine)
			: base(engine, "hwp_label_template_dlg.xml", @"LabelTemplateDlg")
		{
			AddVisibilityCollapseControl("IDC_BUTTON_MADANG_NEW");
			AddVisibilityCollapseControl("IDC_BUTTON_MADANG_MODIFY");
		}
	}

	internal sealed class CreateLabelPaperDlg : Dialog
	{
		public CreateLabelPaperDlg(Engine engine)
			: base(engine, "hwp_create_label_paper_dlg.xml", @"CreateLabelPaperDlg")
		{
		}

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // The comparison runs after base.OnInitDialog. A caption equal to the localized
            // IDS_ModifyLabelPaper string selects the edit help page, and otherwise the help stays
            // as loaded.
            if (this.Caption == Engine.StringManager.GetString("IDS_ModifyLabelPaper"))
            {
                this.Help = "/tools/label/label(edit).htm";
            }  
        }
	}
}
