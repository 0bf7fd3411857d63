/*
 * Dialog that names a font category, both for adding a new one and for renaming one. Before
 * showing it, the caller sets the mode, the caption and both name lists; after it closes with OK,
 * the caller reads NewCategory. OK closes the dialog only when the typed name is in neither list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    internal sealed class FontListAddEditDlg : Dialog
    {
        // Private member variables
        private const int MsgBoxOk = 0;

        private Edit fontListNameWidget;
        private DialogButton addEditWidget;

        // Member properties
        public bool IsAddMode { get; set; }
        public IList<string> DefaultCategoryList { get; set; }
        public IList<string> CurCategoryList { get; set; }
        public string NewCategory { get; set; }
        public string MsgBoxCaption { get; set; }

        // Constructors and Overriding member funcs.
        public FontListAddEditDlg(Engine engine)
            : base(engine, "common_fontlist_add_edit_dlg.xml")
        {
            // The defaults give add mode, empty lists and an empty name, so OnOK works even when
            // the caller sets nothing.
            IsAddMode = true;
            DefaultCategoryList = new List<string>();
            CurCategoryList = new List<string>();
            NewCategory = "";
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitControl();
        }

        protected override void OnOK()
        {
            if (fontListNameWidget == null)
                return;

            if (DefaultCategoryList == null || CurCategoryList == null)
                return;

            // The typed name is kept in NewCategory even when it is rejected. It is matched
            // exactly, and case-sensitively, against both lists. On a match the error is shown and
            // the text is selected for retyping; the dialog stays open because base.OnOK is not
            // called.
            NewCategory = fontListNameWidget.Text;

            if (DefaultCategoryList.Contains(NewCategory) || CurCategoryList.Contains(NewCategory)) {
                Engine.Framework.ErrorMessage(Engine.StringManager.GetString("IDS_CartegoryNameDuplicatedMsg"), MsgBoxCaption,
                                     MsgBoxOk, null, 0);
                fontListNameWidget.SelectAll();
            }
            else {
                base.OnOK();
            }
        }

        // Private member methods
        private void InitControl()
        {
            // Only edit mode sets the window caption, from MsgBoxCaption; add mode keeps the
            // caption the dialog already has.
            if (!IsAddMode)
                base.Caption = MsgBoxCaption;

            fontListNameWidget = Find("IDC_FontListNameEdit") as Edit;
            if (fontListNameWidget != null) {
                // The text is set before the handler is attached, so this first assignment does
                // not run the enable check.
                fontListNameWidget.Text = NewCategory;
                fontListNameWidget.SelectAll();

                fontListNameWidget.TextChanged += new System.Windows.Controls.TextChangedEventHandler(
                    FontListAddEditDlg_FontListNameWidget_TextChanged);
            }

            addEditWidget = Find("IDC_Ok") as DialogButton;
            // Edit mode also relabels the OK button with the modify string.
            if (addEditWidget != null && !IsAddMode)
                addEditWidget.Caption = Engine.StringManager.GetString("IDS_Modify");
        }


        // Event Handling
        private void FontListAddEditDlg_FontListNameWidget_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (fontListNameWidget == null)
                return;

            if (addEditWidget == null)
                return;

            // OK is disabled while the name is empty or only white space.
            addEditWidget.IsEnabled = !string.IsNullOrWhiteSpace(fontListNameWidget.Text);
        }
    }
}
