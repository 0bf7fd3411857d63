/*
 * Sets up the Chinese pronunciation dialog. It groups the top and bottom radio buttons and gives
 * the font name combo an image data source.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class PronounceChineseDlg : XControl.Dialog
    {
        public PronounceChineseDlg(Engine engine)
            : base(engine, "hwp_pronouncechinese_dlg.xml", "PronounceChineseDlg")
        {
            AddGroupButton("IDC_RADIO_TOP", 1);
            AddGroupButton("IDC_RADIO_BOTTOM", 1);
        }

        protected override void OnInitControl(View view)
        {
            // Only the font name combo gets the data source, built from dlg_font_type.png with
            // items 15 wide and 14 high.
            if (view.Id == "IDC_COMBO_FONTNAME")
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
