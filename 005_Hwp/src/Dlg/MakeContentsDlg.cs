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
	internal sealed class MakeContentsDlg : Dialog
	{
		/// <summary>
		/// Loads the table of contents layout from hwp_make_contents_dlg.xml under the name
		/// MakeContentsDlg.
		/// </summary>
		public MakeContentsDlg(Engine engine)
			: base(engine, "hwp_make_contents_dlg.xml", @"MakeContentsDlg")
		{
		}
	}
}
