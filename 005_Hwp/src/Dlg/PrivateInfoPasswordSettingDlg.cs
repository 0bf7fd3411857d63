/*
 * Binds PrivateInfoPasswordSettingDlg to its private-info password setting layout and adds no
 * behavior of its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PrivateInfoPasswordSettingDlg : XControl.Dialog
    {
        public PrivateInfoPasswordSettingDlg(Engine engine)
            : base(engine, "common_private_info_password_setting_dlg_hwp.xml", "PrivateInfoPasswordSettingDlg")
        {
        }
    }
}
