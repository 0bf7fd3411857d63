using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	/// <summary>
	/// 이미지 옵션 대화 상자
	/// </summary>
	public class SaveImageOptionDlg : Hwp.XControl.Dialog
	{
		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="engine">Engine</param>
		public SaveImageOptionDlg( Hnc.Controls.Engine engine )
			: base( engine, "hwp_save_image_option_dlg.xml", "SaveImageOptionDlg" )
		{
		}
	}
}
