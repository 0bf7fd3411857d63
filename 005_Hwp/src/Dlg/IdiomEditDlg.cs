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
	internal sealed class IdiomEditDlg : Dialog
	{	
		/// <summary>
		/// Loads the edit auto text layout; the same layout also serves for adding an entry.
		/// </summary>
		public IdiomEditDlg(Engine engine)
			: base(engine, "common_edit_auto_text_dlg_hwp.xml", @"IdiomEditDlg")
		{
		}

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Runs after base.OnInitDialog so the caption is already set; only the add caption
            // switches the help page.
            if (this.Caption == Engine.StringManager.GetString("IDS_AddAutoText"))
            {
                this.Help = "/insert/autotext/autotext(register).htm";
            }
        }
	}
}
