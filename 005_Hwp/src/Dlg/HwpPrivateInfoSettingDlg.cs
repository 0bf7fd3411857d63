/*
 * Opens the private-info settings dialog from its layout file and handles one user-defined method
 * call, which points the dialog's Help at a fixed help page.
 */
using System;
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class HwpPrivateInfoSettingDlg : XControl.Dialog
    {
        public HwpPrivateInfoSettingDlg(Engine engine)
            : base(engine, "common_private_info_setting_dlg_hwp.xml", "HwpPrivateInfoSettingDlg")
        {
        }

        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // Only UDM_ByReplacePrivateInfo is handled; any other method name returns false.
            if (method == "UDM_ByReplacePrivateInfo")
            {
                Help = "/security/user_info_protection/protection(user_info_option).htm";
                return true;
            }
            return false;
        }
    }
}
