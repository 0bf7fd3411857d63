/*
 * PDF save option dialog from hwp_save_pdf_option_dlg.xml; the constructor only registers its
 * print-range controls with AddGroupButton.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;
using HwpEngineWrapper;
using Microsoft.Win32;

namespace Hwp.Dlg
{
	/// <summary>
	/// PDF옵션 대화 상자
	/// </summary>
	public class SavePdfOptionDlg : Hwp.XControl.Dialog
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="engine">Engine.</param>
		public SavePdfOptionDlg( Hnc.Controls.Engine engine )
			: base( engine, "hwp_save_pdf_option_dlg.xml", "SavePdfOptionDlg" )
		{
			// All six range controls, from whole document through custom, share group number 1.
			AddGroupButton( "IDC_PRINT_RANGE_ALL", 1 );
			AddGroupButton( "IDC_PRINT_RANGE_CURRENT_PAGE", 1 );
			AddGroupButton( "IDC_PRINT_RANGE_CURRENT_SECTION", 1 );
			AddGroupButton( "IDC_PRINT_RANGE_FROM_HERE", 1 );
			AddGroupButton( "IDC_PRINT_RANGE_TO_HERE", 1 );
			AddGroupButton( "IDC_PRINT_RANGE_CUSTOM", 1 );
		}
	}
}
