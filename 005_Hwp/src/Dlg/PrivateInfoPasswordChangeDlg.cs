/*
 * Binds PrivateInfoPasswordChangeDlg to its private-info password change layout and adds no
 * behavior of its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PrivateInfoPasswordChangeDlg : XControl.Dialog
    {
        public PrivateInfoPasswordChangeDlg(Engine engine)
            : base(engine, "common_private_info_password_change_dlg_hwp.xml", "PrivateInfoPasswordChangeDlg")
        {
        }
    }
}
