/*
 * Dialog built from hwp_new_html_export_option.xml whose constructor registers its two
 * save-per-page controls with AddGroupButton under the same group number 1.
 */
using Hwp.XControl;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	internal sealed class HtmlPlusExportTypeDlg : Hwp.XControl.Dialog
	{

		public HtmlPlusExportTypeDlg( Hnc.Controls.Engine engine )
			: base( engine, "hwp_new_html_export_option.xml", "HtmlPlusExportTypeDlg" )
		{
			AddGroupButton( "IDC_ENABLE_SAVE_PER_PAGE", 1 );
			AddGroupButton( "IDC_DIALBLE_SAVE_PER_PAGE", 1 );
		}
	}
}
