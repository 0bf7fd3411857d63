/*
 * Lists the macros of the current script type and lets the user pick one or type a name, then
 * hands each action to the host through the Func events. OnInitDialog attaches the control
 * handlers, fills the list with RefreshListBox(0) and sets the buttons with EnableCtrls. After
 * that, typing in the name box switches between the Edit and New buttons and enables or disables
 * the others, based on the IsMacroName answer. Execute stores the typed name in the Main slot of
 * the parameter set and closes with OK. Every event is invoked without a null check, so the host
 * must attach all of them before the dialog initializes.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    class MacroRunnerDlg : ParameterSetDlg
    {
        /// <summary>
        /// Script type codes compared against the GetScriptType result. RefreshListBox and
        /// EnableCtrls act only on SCRIPT_VBS and SCRIPT_VBA, so any other value, including 1 and
        /// 2, leaves the list and the buttons as they are.
        /// </summary>
        private const int SCRIPT_ERROR = 1;
        private const int SCRIPT_NONE = 2;
        private const int SCRIPT_VBS = 4;
        private const int SCRIPT_VBA = 8;

        /// <summary>
        /// Guards Dispose, so a second call returns at once.
        /// </summary>
        private bool disposed;

        #region Id
        /// <summary>
        /// 매크로 실행 대화상자의 Item Id입니다.
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// 없음
            /// </summary>
            None = -1,
            /// <summary>
            /// 매크로 이름
            /// </summary>
            IDC_Macro_Name,
            /// <summary>
            /// 매크로 리스트
            /// </summary>
            IDC_Macro_List,
        };

        /// <summary>
        /// 매크로 실행 대화상자의 Set Id 입니다.
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// 메인
            /// </summary>
            Main,
        };
        #endregion

        #region property
        /// <summary>
        /// Host callbacks; with several handlers attached, a Func event returns only the last
        /// handler's value.
        /// </summary>
        public event Func<int> GetScriptType;
        public event Func<string, bool> IsMacroName;
        public event Func<List<string>, bool> GetVBAList;
        public event Func<List<string>, bool> GetVBSList;
        public event Func<string, bool> DeleteMacro;
        public event Func<bool> SendScriptEditorDeleteMacro;
        public event Func<string, bool> RunMacroEdit;
        public event Func<string, bool> NewMacro;
        #endregion

        #region constructor, destructor

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine">엔진</param>
        public MacroRunnerDlg(Engine engine)
            : base(engine, "hword_macro_runner_dlg.xml")
        {
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        /// <param name="disposing">Dispose 메소드가 호출되어 객체가 소멸될 때 true입니다. ~Dlg 호출되면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                // Subscribers are dropped only on an explicit Dispose, so the dialog stops holding
                // the host's delegates.
                UnregisterEvent();
            }

            base.Dispose(disposing);

            disposed = true;
        }
        #endregion

        #region private

        private void UnregisterEvent()
        {
            // Assigning null inside the declaring class removes every handler of the event at
            // once.
            GetScriptType = null;
            IsMacroName = null;
            GetVBAList = null;
            GetVBSList = null;
            DeleteMacro = null;
            SendScriptEditorDeleteMacro = null;
            RunMacroEdit = null;
            NewMacro = null;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (edit != null)
                edit.TextChanged += OnChangeEdit;

            Button btnEdit = (Find("IDC_Macro_Edit_Button") as Button);
            if (btnEdit != null)
                btnEdit.Commanding += OnSelectEdit;

            Button btnDelete = (Find("IDC_Macro_Delete_Button") as Button);
            if (btnDelete != null)
                btnDelete.Commanding += OnSelectDel;

            Button btnNew = (Find("IDC_Macro_New_Button") as Button);
            if (btnNew != null)
                btnNew.Commanding += OnSelectNewMacro;

            List list = (Find("IDC_Macro_List") as List);
            if (list != null)
                list.Commanding += OnSelectChange;

            Button btnExecute = (Find("IDC_Execute") as Button);
            if (btnExecute != null)
                btnExecute.Commanding += OnSelectExecute;

            // Selecting index 0 copies its caption into the name box, which raises TextChanged and
            // runs OnChangeEdit before EnableCtrls runs here.
            RefreshListBox(0);
            EnableCtrls();
            // New starts collapsed; OnChangeEdit shows it only when the typed name is not an
            // existing macro.
            if (btnNew != null)
                btnNew.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
        }

        /// <summary>
        /// 확인 버튼 메세지 핸들러
        /// </summary>
        private void OnSelectExecute(object sender, EventArgs e)
        {
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (edit != null)
            {
                // The typed text is stored, not the list selection, so a name edited by hand is
                // what the caller receives.
                Set.SetString((int)SetId.Main, edit.Text);
            }                
            base.OnOK();
        }

        private void OnSelectChange(object sender, EventArgs e)
        {
            List list = (Find("IDC_Macro_List") as List);
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (list == null || edit == null)
                return;

            int iIndex = 0;
            string chUnicode = "";

            // SelectedIndex is -1 with no selection; the caption then stays empty and the name box
            // is left unchanged.
            iIndex = list.SelectedIndex;
            if (iIndex >= 0)
                chUnicode = list.GetItemAt(iIndex).Caption;

            if (chUnicode.Length > 0)
            {
                edit.Text = chUnicode;
                EnableCtrls();
            }
        }

        private void OnSelectNewMacro(object sender, EventArgs e)
        {
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (edit == null)
                return;

            string str = edit.Text;
            // On failure a warning is shown, but the dialog still closes with OK either way.
            if (!NewMacro(str))
            {
                HwordApp.Framework.WarningMessageUsingKey("IDS_MacroNameError", "IDS_MacroRecTitle");
            }
            base.OnOK();
        }

        private void OnSelectDel(object sender, EventArgs e)
        {
            List list = (Find("IDC_Macro_List") as List);
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (list == null || edit == null)
                return;

            int iInd = list.SelectedIndex;
            string chUni = "";
            if (iInd != -1)
            {
                chUni = list.GetItemAt(iInd).Caption;
                if (chUni.Length == 0)
                    return;

                // The list is not yet refreshed, so ItemsCount still includes the deleted macro.
                // With 3 items, deleting index 2 gives 2 == 3-1 and reselects index 1; deleting
                // index 0 reselects index 0, now the next macro. Deleting the only item passes -1.
                if (DeleteMacro(chUni))
                {
                    if (iInd == list.ItemsCount - 1)
                        RefreshListBox(iInd - 1);
                    else
                        RefreshListBox(iInd);
                }
            }
            // Once the list is empty, the name box is cleared, which raises TextChanged and
            // disables Execute, Edit and Delete.
            if (list.ItemsCount < 1)
                edit.Text = "";
            
            // The script editor is notified even when nothing was selected or the deletion failed.
            SendScriptEditorDeleteMacro();
            EnableCtrls();            
        }

        private void OnChangeEdit(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            Button btnEdit = (Find("IDC_Macro_Edit_Button") as Button);
            Button btnDelete = (Find("IDC_Macro_Delete_Button") as Button);
            Button btnNew = (Find("IDC_Macro_New_Button") as Button);
            Button btnExecute = (Find("IDC_Execute") as Button);
            if (edit == null || btnEdit == null || btnDelete == null || btnNew == null || btnExecute == null)
                return;

            string chUni = edit.Text;
            // An empty name shows Edit in place of New but disables it, together with Execute and
            // Delete.
            if (chUni.Length == 0)
            {
                btnEdit.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                btnNew.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                btnExecute.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnDelete.IsEnabled = false;
            }
            else
            {
                // EnableCtrls runs first, and the branch below then overrides its button state for
                // the typed name.
                EnableCtrls();
                if (!IsMacroName(chUni))
                {
                    // An unknown name can only be created, so New replaces Edit, and Execute and
                    // Delete are turned off.
                    btnEdit.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                    btnNew.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    btnExecute.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }
                else
                {
                    btnEdit.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    btnNew.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                    btnExecute.IsEnabled = true;
                    btnDelete.IsEnabled = true;
                }
            }
        }


        private void OnSelectEdit(object sender, EventArgs e)
        {
            Edit edit = (Find("IDC_Macro_Name") as Edit);
            if (edit == null)
                return;
            // The dialog is closed with OK before the host is asked to open the named macro for
            // editing.
            base.OnOK();
            RunMacroEdit(edit.Text);
        }

        private void EnableCtrls()
        {
            List list = (Find("IDC_Macro_List") as List);
            Button btnEdit = (Find("IDC_Macro_Edit_Button") as Button);
            Button btnDelete = (Find("IDC_Macro_Delete_Button") as Button);
            Button btnNew = (Find("IDC_Macro_New_Button") as Button);
            Button btnExecute = (Find("IDC_Execute") as Button);
            if (list == null || btnEdit == null || btnDelete == null || btnNew == null || btnExecute == null)
                return;

            // With no macros, Edit and Delete are disabled and the method returns without touching
            // Execute or the visibility of any button.
            if (list.ItemsCount < 1)
            {
                btnEdit.IsEnabled = false;
                btnDelete.IsEnabled = false;
                return;
            }
            else
                btnExecute.IsEnabled = true;
            // VBS macros can be edited and deleted, so Edit is enabled and shown in place of New.
            // VBA disables only Edit, which leaves Delete as OnChangeEdit or an earlier call set
            // it.
            int iScriptType = GetScriptType();
            if (iScriptType > 0)
            {
                switch (iScriptType)
                {
                    case SCRIPT_VBS:
                        btnEdit.IsEnabled = true;
                        btnEdit.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                        btnNew.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                        btnDelete.IsEnabled = true;
                        break;
                    case SCRIPT_VBA:
                        btnEdit.IsEnabled = false;
                        break;
                }
            }
        }

        private void RefreshListBox(int iIndex)
        {
            // Maps the script type to the list source: VBS passes true and VBA passes false to
            // _RefreshList. Any other type leaves the current items in place.
            int iScriptType = GetScriptType();
            if (iScriptType > 0)
            {
                switch (iScriptType)
                {
                    case SCRIPT_VBS:
                        _RefreshList(true, iIndex);
                        break;
                    case SCRIPT_VBA:
                        _RefreshList(false, iIndex);
                        break;
                }
            }
        }

        private void _RefreshList(bool bVbsScript, int iIndex)
        {
            List list = (Find("IDC_Macro_List") as List);
            Edit edit = (Find("IDC_Macro_Name") as Edit);

            if (list == null || edit == null)
                return;
            // The list is emptied first, so a false return from the host callback leaves it empty.
            list.RemoveAll();
            List<string> val = new List<string>();
            bool bRetval = false;
            if (bVbsScript)
                bRetval = GetVBSList(val);
            else
                bRetval = GetVBAList(val);

            if (bRetval)
            {
                foreach (string str in val)
                {
                    list.AddItem(new Data(str));
                }
                // The name box and the selection are updated only when the host returned at least
                // one name.
                if (val.Count > 0)
                {
                    // The caption is read before the -1 check, so iIndex must be a valid position
                    // whenever names were returned.
                    string chUni = list.GetItemAt(iIndex).Caption;
                    if (chUni.Length > 0)
                    {
                        // Setting the text raises TextChanged, so OnChangeEdit updates the buttons
                        // for this name.
                        edit.Text = chUni;
                    }
                    if (iIndex != -1)
                    {
                        // -1 leaves the list without a selection, but the name box is still filled
                        // from the caption read above.
                        list.SelectedIndex = iIndex;
                    }
                }
            }
        }
        #endregion
    }
}
