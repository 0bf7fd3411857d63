/*
 * Sets up the private-info search dialog and switches which copy of the other-info check box and
 * edit is shown. The constructor registers four check boxes for collapse handling and the two
 * other-info controls for cloning. UDM_MoveControl then hides their #1 copies and shows the #2
 * copies. SearchCertDlg shares the file and only binds its own layout.
 */
using System;
using Hnc.Controls;
using static Hnc.Controls.AttrType;

namespace Hwp.Dlg
{
    sealed class SearchPrivateInfoDlg : XControl.Dialog
    {
        public SearchPrivateInfoDlg(Engine engine)
            : base(engine, "hwp_search_private_info_dlg.xml", "SearchPrivateInfoDlg")
        {
            AddVisibilityCollapseControl("IDC_CHECK_RESIDENT_NUM_PI");
            AddVisibilityCollapseControl("IDC_CHECK_FOREIGNERNO_PI");
            AddVisibilityCollapseControl("IDC_CHECK_ACCOUNT_PI");
            AddVisibilityCollapseControl("IDC_CHECK_ADDRESS_PI");
            AddCloneControl("IDC_CHECK_ETC_PI");
            AddCloneControl("IDC_EDIT_PI");
        }

        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // Any other method name returns false without touching the controls.
            if (method == "UDM_MoveControl")
            {
                Find("IDC_CHECK_ETC_PI#1", true).Visibility = Visibility.Collapsed;
                Find("IDC_EDIT_PI#1", true).Visibility = Visibility.Collapsed;
                Find("IDC_CHECK_ETC_PI#2", true).Visibility = Visibility.Visible;
                Find("IDC_EDIT_PI#2", true).Visibility = Visibility.Visible;
                return true;
            }
            return false;
        }
    }

    public class SearchCertDlg : XControl.Dialog
    {
        public SearchCertDlg(Engine engine)
            : base(engine, "hwp_search_cert_dlg.xml", "SearchCertDlg")
        {
        }
    }
}
