/*
 * Binds HwpRWPasswordChangeDlg to the common_rw_password_change_dlg_hwp.xml layout and adds no
 * behavior of its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class HwpRWPasswordChangeDlg : XControl.Dialog
    {
        public HwpRWPasswordChangeDlg(Engine engine)
            : base(engine, "common_rw_password_change_dlg_hwp.xml", "HwpRWPasswordChangeDlg")
        {
        }
    }
}
