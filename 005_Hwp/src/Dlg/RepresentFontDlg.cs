/*
 * Dialog from hwp_represent_font_dlg.xml whose only added behavior is giving each of the seven
 * font combos an image-strip data source as it initializes.
 */
using System.Windows;

using HwpEngineWrapper;
using HncParameterSetModule;
using Hwp.XControl;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
	/// <summary>
	/// Represent font.
	/// </summary>
	internal sealed class RepresentFontDlg
		: Hwp.XControl.Dialog
	{

		/// <summary>
		/// 생성자.
		/// </summary>
		/// <param name="engine">
		/// Engine.
		/// </param>
		public RepresentFontDlg( Engine engine )
			: base( engine, "hwp_represent_font_dlg.xml", "RepresentFontDlg" )
		{
		}

		/// <summary>
		/// 컨트롤이 초기화 되었을 때의 처리입니다.
		/// </summary>
		/// <param name="view">View.</param>
		protected override void OnInitControl( Hnc.Controls.Views.View view )
		{
			// Each of the seven matching combos gets its own DataSource drawing from
			// dlg_font_type.png with items 14 high and 15 wide; any other view id is ignored here.
			if ( view.Id == "IDC_COMBO_FONT_KOR" || 
				view.Id == "IDC_COMBO_FONT_ENG" || 
				view.Id == "IDC_COMBO_FONT_HANJA" || 
				view.Id == "IDC_COMBO_FONT_JPN" || 
				view.Id == "IDC_COMBO_FONT_ETC" || 
				view.Id == "IDC_COMBO_FONT_SPECIAL" ||
				view.Id == "IDC_COMBO_FONT_USER" )
			{
				DataSource ds = new DataSource( Engine as Hnc.Controls.Engine );
				ds.ImageSource = "dlg_font_type.png";
				ds.ItemHeight = 14;
				ds.ItemWidth = 15;
				SetControlDataSource( view.Id, ds );
			}
		}
	}
}
