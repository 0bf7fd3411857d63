/*
 * Binds PasteHtmlDlg to hwp_paste_html_dlg.xml with no added behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PasteHtmlDlg : XControl.Dialog
    {
        public PasteHtmlDlg(Engine engine)
            : base(engine, "hwp_paste_html_dlg.xml", "PasteHtmlDlg")
        {
        }
    }
}
