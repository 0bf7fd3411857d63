/*
 * Runs the dialog that creates an object from a file. A path typed into the edit box or picked in
 * the browse dialog is written to item 0 of the parameter set, and OK stays enabled only while
 * that path names an existing file. Initialization hooks up both controls and computes the OK
 * state once, and every later path change rechecks it.
 */
using System;
using System.IO;
using System.Windows;

using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;


namespace Hword.Dlg
{
    /// <summary>
    /// 개체 > 파일에서 만들기 대화 상자
    /// </summary>
    public class InsertFileDlg : ParameterSetDlg
    {

        /// <summary>
        /// IDC_Object_FilePath has the value 0, the same index the handlers pass to Set.SetString.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_Object_FilePath, 
            ID_TempPath,
        }

        public enum SetId
        {
            Main = 0,
        }


        public InsertFileDlg(Hnc.Controls.Engine engine) :
            base(engine, "hword_insert_file_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
            // This runs once at startup so that an empty path box starts with OK disabled, because
            // File.Exists returns false for an empty string.
            UpdateEnable();
        }

        private void InitComponent()
        {
            Edit idcEdit = Find("IDC_EDIT_Object_FilePath", true) as Edit;
            if (idcEdit != null)
            {
                idcEdit.Focus();
                idcEdit.Commanding += new EventHandler(FilePathEdit_Commanding);
            }

            Button buttonBrowse = Find("IDC_BUTTON_Browse", true) as Button;
            if (buttonBrowse != null)
            {
                buttonBrowse.Commanding += new EventHandler(BrowseButton_Commanding);
            }
        }

        void UpdateEnable()
        {
            DialogButton okButton = Find("IDC_Ok", true) as DialogButton;
            if (okButton != null)
            {

                Edit idcEdit = Find("IDC_EDIT_Object_FilePath", true) as Edit;
                if (idcEdit != null)
                {
                    // File.Exists is false for directories and for empty or invalid paths, so only
                    // an existing file enables OK. If either control is missing, OK keeps its
                    // current state.
                    okButton.IsEnabled = File.Exists(idcEdit.Text);

                }
            }
        }

        /// <summary>
        /// A typed path goes to the set as a browsed one does, and OK is rechecked for it.
        /// </summary>
        private void FilePathEdit_Commanding(object sender, EventArgs e)
        {
            Edit idcEdit = sender as Edit;
            if (idcEdit != null)
            {
                Set.SetString(0, idcEdit.Text);
            }
            UpdateEnable();
        }

        private void BrowseButton_Commanding(object sender, EventArgs e)
        {
            HwordFileDialogManager.HwordFileDialogInfo info = null;
            // A false result, such as a cancel, leaves the edit box, the set and OK unchanged.
            // When a file is picked, the first entry of FileNames is used.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.InsertFile, "", "",out info, this.GetHandle()))
            {
                if (info == null)
                    return;
                string name = info.FileNames[0];
                Edit idcEdit = Find("IDC_EDIT_Object_FilePath", true) as Edit;
                if (idcEdit != null)
                {
                    idcEdit.Text = name;
                    Set.SetString(0, name);
                }
                UpdateEnable();
            }
        }
    }
}
