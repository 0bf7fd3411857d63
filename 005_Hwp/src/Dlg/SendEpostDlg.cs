/*
 * Binds SendEpostDlg to hwp_sheet_epost_dlg.xml with no added behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class SendEpostDlg : XControl.Dialog
    {
        public SendEpostDlg(Engine engine)
            : base(engine, "hwp_sheet_epost_dlg.xml", "SendEpostDlg")
        {
        }
    }
}
