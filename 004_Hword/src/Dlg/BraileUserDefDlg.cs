/*
 * Lets the user name a user-defined braille page layout. The name box starts with a localized
 * default built from the set's line and character counts, and the OK button is enabled only while
 * the name is non-empty. Pressing OK writes the name to ID_UserDefName before the dialog closes.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    public class BraileUserDefDlg : Hnc.Office.Dlg.ParameterSetDlg
    {

        // 主集合参数ID
        public enum ItemId
        {
            None = -1,
            IDC_LinePerPage = 7,
            IDC_CharPerPage = 8,
            ID_UserDefName = 11,
        }

        // 集合Id
        public enum SetId
        {
            Main,
        }

        public BraileUserDefDlg(Engine engine)
            : base(engine, "hword_braille_userdef_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            //确认
            Button okBtn = this.Find("IDOK", true) as Button;
            if (okBtn != null)
            {
                okBtn.Commanding += ok_Commanding;
            }

            //取消
            Button cancelBtn = this.Find("IDCANCEL", true) as Button;
            if (cancelBtn != null)
            {
                cancelBtn.Commanding += cancel_Commanding;
            }

            //录入编辑框
            Hnc.Controls.Widgets.Edit jumjaUserDefNameEdit = this.Find("IDC_EDIT_JUMJA_USER_DEF_NAME", true) as Hnc.Controls.Widgets.Edit;
            if (jumjaUserDefNameEdit == null)
                return;
            //将默认值设为x行x字
            Int32 linePerPage = this.Set.GetInt((int)ItemId.IDC_LinePerPage);
            Int32 charPerPage = this.Set.GetInt((int)ItemId.IDC_CharPerPage);
            string userDefStr = Engine.StringManager.GetString("IDS_PI_LOCAL_USERDEF");
            string lineStr = Engine.StringManager.GetString("IDS_Line");
            string characterStr = Engine.StringManager.GetString("IDS_Characters");
            // With 25 lines and 30 characters, the text is the user-defined label followed by "
            // (25", the line label, "x30", the character label and a closing parenthesis.
            string name = userDefStr + " (" + linePerPage + lineStr + "x" + charPerPage + characterStr + ")";
            // Text is set before TextChanged is subscribed, so filling in the default does not run
            // the OK-enable check.
            jumjaUserDefNameEdit.Text = name;
            //注册名字变化事件
            jumjaUserDefNameEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler(jumjaUserDefName_Commading);
        }

        private void ok_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Edit jumjaUserDefNameEdit = this.Find("IDC_EDIT_JUMJA_USER_DEF_NAME", true) as Hnc.Controls.Widgets.Edit;
            if (jumjaUserDefNameEdit == null)
                return;
            // The name is stored before OnOK, so the set holds the final text when the dialog
            // closes; if the edit box is missing, OK does nothing.
            this.Set.SetString((int)ItemId.ID_UserDefName, jumjaUserDefNameEdit.Text);
            this.OnOK();
        }

        private void cancel_Commanding(object sender, EventArgs e)
        {
            this.OnCancel();
        }

        private void jumjaUserDefName_Commading(object sender, System.Windows.RoutedEventArgs e)
        {
            Hnc.Controls.Widgets.Edit jumjaUserDefNameEdit = this.Find("IDC_EDIT_JUMJA_USER_DEF_NAME", true) as Hnc.Controls.Widgets.Edit;
            Button okBtn = this.Find("IDOK", true) as Button;

            if (jumjaUserDefNameEdit != null)
            {
                if (okBtn == null)
                    return;
                // An empty name disables OK, which keeps ok_Commanding from saving a blank name.
                if (jumjaUserDefNameEdit.Text.Length <= 0)
                    okBtn.IsEnabled = false;
                else
                    okBtn.IsEnabled = true;
            }
        }
    }
}
