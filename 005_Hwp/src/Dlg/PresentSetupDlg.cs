/*
 * Sets up the presentation setup dialog. AddString is forbidden on the background gradient type
 * list, and the four gradient buttons share group value 1.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PresentSetupDlg : XControl.Dialog
    {
        public PresentSetupDlg(Engine engine)
            : base(engine, "hwp_sheet_present_setup_dlg.xml", "PresentSetupDlg")
        {
            AddForbiddenMethod("PresentBackgroundDlg::IDC_PRSNT_GRADTYPE", "AddString");
            AddGroupButton("PresentBackgroundDlg::IDC_PRSNT_GRAD1", 1);
            AddGroupButton("PresentBackgroundDlg::IDC_PRSNT_GRAD2", 1);
            AddGroupButton("PresentBackgroundDlg::IDC_PRSNT_GRAD3", 1);
            AddGroupButton("PresentBackgroundDlg::IDC_PRSNT_GRAD4", 1);
        }
    }
}
