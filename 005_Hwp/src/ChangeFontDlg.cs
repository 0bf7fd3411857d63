/*
 * Binds the font-change dialog to its layout and gives the face-name list an image strip, so each
 * entry can show a font-type icon in a 15-by-14 cell.
 */
using Hnc.Controls;

namespace Hwp {
    internal sealed class ChangeFontDlg : Hwp.XControl.Dialog {
        public ChangeFontDlg(Engine engine)
            : base(engine, "common_change_font_dlg_hwp.xml", "ChangeFontDlg") {
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view) {
			if (view.Id == "IDC_FACENAME_LIST") {
                // 글꼴 아이콘
                var datasource = new DataSource(Engine);
                datasource.ImageSource = "dlg_font_type.png";
                datasource.ItemHeight = 14;
                datasource.ItemWidth = 15;
                SetControlDataSource(view.Id, datasource);
            } 
		}
    }
}
