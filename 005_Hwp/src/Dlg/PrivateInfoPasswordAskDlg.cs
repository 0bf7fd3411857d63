/*
 * Binds PrivateInfoPasswordAskDlg to its private-info password ask layout and adds no behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PrivateInfoPasswordAskDlg : XControl.Dialog
    {
        public PrivateInfoPasswordAskDlg(Engine engine)
            : base(engine, "common_private_info_password_ask_dlg_hwp.xml", "PrivateInfoPasswordAskDlg")
        {
        }
    }
}
