/*
 * Text art edit dialog that customizes one control at setup: when the font combo box is
 * initialized it receives a data source whose item images come from dlg_font_type.png.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 글맵시 속성 대화 상자
    internal sealed class TextArtEditDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public TextArtEditDlg(Engine engine)
            : base(engine, "hwp_text_art_edit.xml", "TextArtEditDlg")
        { }

        // 컨트롤을 초기화 한다.
        protected override void OnInitControl(View view)
        {
            // 글꼴
            if (view.Id == "IDC_COMBO_FONT")
            {
                // Items are 15 wide by 14 high; every other view passes through this override
                // untouched.
                DataSource ds = new DataSource(Engine);
                ds.ImageSource = "dlg_font_type.png";
                ds.ItemHeight = 14;
                ds.ItemWidth = 15;

                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
