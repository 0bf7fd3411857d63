/*
 * Keeps the quick-correct add dialog's OK button enabled only while both the error edit box and
 * the correct edit box hold text. OnInitDialog finds the two edits and wires both of their text
 * events to one handler. That handler rechecks both lengths on every change.
 */
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class QCorrectAddDlg : XControl.Dialog
    {
        public QCorrectAddDlg(Engine engine)
            : base(engine, "common_quick_correct_add_dlg_hwp.xml", "QCorrectAddDlg")
        {
        }

        /// <summary>
        /// Set in OnInitDialog. It stays null if the edit is not found.
        /// </summary>
        public Edit errorEditCtrl
        {
            get;
            private set;
        }

        public Edit correctEditCtrl
        {
            get;
            private set;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
         
            errorEditCtrl = Find("IDC_EDIT_ERROR", true) as Edit;
            if (errorEditCtrl != null)
            {
                // InnerTextChanged and TextChanged both lead to the same check.
                errorEditCtrl.InnerTextChanged += new TextChangedEventHandler(editCtrl_TextChanged);
                errorEditCtrl.TextChanged += new TextChangedEventHandler(editCtrl_TextChanged);
            }

            correctEditCtrl = Find("IDC_EDIT_CORRECT", true) as Edit;
            if (correctEditCtrl != null)
            {
                correctEditCtrl.InnerTextChanged += new TextChangedEventHandler(editCtrl_TextChanged);
                correctEditCtrl.TextChanged += new TextChangedEventHandler(editCtrl_TextChanged);
            }
        }

        private void enableOkBtn(bool enable)
        {
            Hnc.Controls.Widgets.Button btn = Find("IDOK", false) as Hnc.Controls.Widgets.Button;
            btn.IsEnabled = enable;
        }

        void editCtrl_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Example: error text "teh" with an empty correct box disables OK; typing "the" into
            // the correct box then enables OK.
            if (errorEditCtrl.Text.Length > 0 && correctEditCtrl.Text.Length > 0)
            {
                enableOkBtn(true);
            }
            else
            {
                enableOkBtn(false);
            }
        }
    }
}
