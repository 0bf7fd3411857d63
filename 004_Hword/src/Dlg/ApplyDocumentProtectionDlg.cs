/*
 * Collects a document protection password typed twice and limits each box to 15 characters. On OK
 * it keeps the dialog open with a warning when the two entries differ, and the accepted value is
 * read afterwards with GetDocumentProtectionPassword.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public class ApplyDocumentProtectionDlg : ParameterSetDlg
    {
        Password newPasswordEdit;
        Password checkPasswordEdit;
        string documentProtectionPassword;

        public ApplyDocumentProtectionDlg(Engine engine)
            : base(engine, "hword_apply_document_protection_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
        }

        private void InitComponent()
        {
            newPasswordEdit = this.Find("IDC_NewPassowrd", true) as Password;
            // If the first box is missing, the second is never looked up, so OnOK skips the
            // comparison and leaves the password null.
            if (null == newPasswordEdit)
                return;
            newPasswordEdit.Focus();
            newPasswordEdit.MaxLength = 15;

            checkPasswordEdit = this.Find("IDC_CheckPassowrd", true) as Password;
            if (null == checkPasswordEdit)
                return;
            checkPasswordEdit.MaxLength = 15;
        }

        protected override void OnOK()
        {
            if (null != newPasswordEdit &&
                null != checkPasswordEdit)
            {
                string newPassword = newPasswordEdit.Text;
                string checkPassword = checkPasswordEdit.Text;
                // When either box has text, both must match exactly; returning early skips
                // base.OnOK, so the dialog stays open.
                if (newPassword.Length > 0 ||
                    checkPassword.Length > 0)
                {
                    //如果两次输入不同，则弹框提示一次次输入相同
                    bool isEqual = newPassword.Equals(checkPassword);

                    if (!isEqual)
                    {
                        HwordApp.Framework.InfoMessageUsingKey("IDS_ApplyPasswordWarnning", "", 0, default(IntPtr?), 0, "");
                        return;
                    }
                }

                //都为空自动处理为空
                this.documentProtectionPassword = newPassword;
            }

            base.OnOK();
        }

        public string GetDocumentProtectionPassword()
        {
            // Null when OK never completed or when either password box was missing.
            return this.documentProtectionPassword;
        }
    }
}
