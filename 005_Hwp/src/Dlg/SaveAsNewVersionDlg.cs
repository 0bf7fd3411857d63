/*
 * A dialog from its XML layout that forbids ResetContent and InsertString on IDC_SNTP_SERVER_COMBO
 * and collapses the visibility of every control. After base initialisation, it sets a help page
 * when its caption matches the IDS_SeeVersionInfo string.
 */
using System.Text;
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SaveAsNewVersionDlg : Hwp.XControl.Dialog
  {
    public SaveAsNewVersionDlg(Hnc.Controls.Engine engine) : base (engine, "hwp_save_as_new_version_dlg.xml", "SaveAsNewVersionDlg")
    {
      AddForbiddenMethod("IDC_SNTP_SERVER_COMBO", "ResetContent");
      AddForbiddenMethod("IDC_SNTP_SERVER_COMBO", "InsertString");
      AddVisibilityCollapseControl(AllControls);
    }
    protected override void  OnInitDialog()
    {
        base.OnInitDialog();

        if (Caption == Engine.StringManager.GetString("IDS_SeeVersionInfo", false))
        {
            Help = "/file/version_information/version_information(view).htm";
        }
    }
  }
}
