/*
 * Dialog from common_convert_braille_dlg_hwp.xml whose only custom setup gives
 * IDC_JUMJA_CONVERT_FONTFACE a data source drawing 15 by 14 items from dlg_font_type.png.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;
using View = Hnc.Controls.Views.View;

namespace Hwp.Dlg
{
	sealed class ConvertBrailleSettingDlg : Hwp.XControl.Dialog
	{
		public ConvertBrailleSettingDlg(Engine engine)
			: base(engine, "common_convert_braille_dlg_hwp.xml", "ConvertBrailleSettingDlg")
		{
		}

		protected override void OnInitControl(View view)
		{
			if (view.Id == "IDC_JUMJA_CONVERT_FONTFACE")
			{
				DataSource ds = new DataSource(Engine);
				ds.ImageSource = "dlg_font_type.png";
				ds.ItemHeight = 14;
				ds.ItemWidth = 15;
				SetControlDataSource(view.Id, ds);
			}
		}
	}
}
