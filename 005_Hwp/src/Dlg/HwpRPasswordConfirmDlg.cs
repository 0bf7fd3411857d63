/*
 * Binds HwpRPasswordConfirmDlg to the common_rpassword_confirm_dlg_hwp.xml layout and adds no
 * behavior of its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class HwpRPasswordConfirmDlg : XControl.Dialog
    {
        public HwpRPasswordConfirmDlg(Engine engine)
            : base(engine, "common_rpassword_confirm_dlg_hwp.xml", "HwpRPasswordConfirmDlg")
        {
        }
    }
}
