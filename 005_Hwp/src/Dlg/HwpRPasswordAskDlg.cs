/*
 * Binds HwpRPasswordAskDlg to the common_rpassword_ask_dlg_hwp.xml layout and adds no behavior of
 * its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class HwpRPasswordAskDlg : XControl.Dialog
    {
        public HwpRPasswordAskDlg(Engine engine)
            : base(engine, "common_rpassword_ask_dlg_hwp.xml", "HwpRPasswordAskDlg")
        {
        }
    }
}
