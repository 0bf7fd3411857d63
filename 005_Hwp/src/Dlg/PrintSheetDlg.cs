/*
 * Print dialog built from common_print_dlg_hwp.xml. The constructor registers AddString as a
 * forbidden method for the watermark fill-type combo and passes eleven option-page controls to
 * AddVisibilityCollapseControl. OnInitControl gives the watermark font-name combo an image-strip
 * data source, and OnInitFocus moves focus to the print list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	internal sealed class PrintSheetDlg
		: Hwp.XControl.Dialog
	{
		public PrintSheetDlg( Hnc.Controls.Engine engine )
			: base( engine, "common_print_dlg_hwp.xml", "PrintSheetDlg" )
		{
			AddForbiddenMethod( "PrintWatermarkPage::IDC_COMBO_PICTURE_FILLTYPE", "AddString" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_DRAW_OBJ" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_IMAGE" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_FORM_OBJECT" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_CLICK_HERE" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_MARKPEN" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_REVISION" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_MEMO" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_MEMO_CONTENTS" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_CROP_MARK" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_BARCODE" );
			AddVisibilityCollapseControl( "PrintOptionPage::IDC_PRINT_PRONOUNCE" );
		}

		/// <summary>
		/// 컨트롤이 초기화 되었을 때의 처리입니다.
		/// </summary>
		/// <param name="view">View.</param>
		protected override void OnInitControl( Hnc.Controls.Views.View view )
		{
			if ( view.Id == "PrintWatermarkPage::IDC_FACENAME" )
			{
				// Each time the font-name combo initializes it gets a new DataSource drawing from
				// dlg_font_type.png with items 14 high and 15 wide; any other view id is ignored
				// here.
				DataSource ds = new DataSource( Engine as Hnc.Controls.Engine );
				ds.ImageSource = "dlg_font_type.png";
				ds.ItemHeight = 14;
				ds.ItemWidth = 15;
				SetControlDataSource( view.Id, ds );
			}
		}

		protected override void OnInitFocus()
		{
			// Base focus handling runs first; focus then moves to the print list only if it was
			// found as a List.
			base.OnInitFocus();
			Hnc.Controls.Widgets.List list = null;
			list = Find( "PrintBasePage::IDC_PRINT_LIST" , true ) as Hnc.Controls.Widgets.List;
			if ( list != null )
				list.Focus();
		}
	}
}
