/*
 * Lets the user edit backup-copy and auto-save options held in a parameter set, with the layout
 * named by an XML resource passed to the base dialog. OnInitDialog calls InitComponent, which
 * finds each widget by its string id, binds it to an integer item of Set and hooks the check boxes
 * and buttons. The check handlers enable or disable the widgets that depend on them, and they are
 * also called once at startup so the first state matches the bound values. The browse and default
 * buttons write a folder path into both the edit widget and Set.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Hnc.Office.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

using HwordAppModule;
using Button = Hnc.Controls.Widgets.Button;

namespace Hword.Dlg
{
    class SaveOptionDlg : ParameterSetDlg
    {
        /// <summary>
        /// Each member's position is the integer key under which its value is stored in Set, from 0
        /// for IDS_CHECK_CreateBackupCopy up to 7 for IDC_EDIT_AutoSavePath, so reordering members
        /// changes which item each widget reads and writes.
        /// </summary>
        public enum ItemId
        {
            IDS_CHECK_CreateBackupCopy,
            IDC_EDIT_BackupCopyPath,
            IDC_CHECK_AutoSaveAlways,
            IDC_SPIN_AutoSaveAlways,
            IDC_CHECK_AutoSaveWhenIdle,
            IDC_SPIN_AutoSaveWhenIdle,
            IDC_CHECK_KeepAutoSaveFile,
            IDC_EDIT_AutoSavePath,
        }

        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// Set once base disposal has run; later Dispose calls return early so base.Dispose is not
        /// repeated.
        /// </summary>
        bool disposed;

        public SaveOptionDlg(Engine engine)
            : base(engine, "hword_save_option.xml")
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            base.Dispose(disposing);

            disposed = true;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
        }

        //=======================================================================
        // PRIVATE
        //=======================================================================

        void InitComponent()
        {
            // Every lookup is null-checked, so a widget absent from the layout is skipped instead
            // of being bound or hooked.
            Check sheckCreateBackupCopy = Find("IDS_CHECK_CreateBackupCopy") as Check;
            if (sheckCreateBackupCopy != null)
            {
                Binder.BindCheck(sheckCreateBackupCopy, Set, (int)ItemId.IDS_CHECK_CreateBackupCopy, false);
                sheckCreateBackupCopy.Commanding += CreateBackupCopy_Commanding;

                // Called once directly, with null event args, so the backup path group starts
                // enabled or disabled to match the check value just bound.
                CreateBackupCopy_Commanding(sheckCreateBackupCopy, null);
            }

            ITextEditable editBackupCopyPath = Find("IDC_EDIT_BackupCopyPath") as ITextEditable;
            if (editBackupCopyPath != null)
            {
                Binder.BindEdit(editBackupCopyPath, Set, (int)ItemId.IDC_EDIT_BackupCopyPath, false);
            }


            // The browse and default buttons are not bound to Set; their handlers write the path
            // into the edit and into Set themselves.
            Button buttonBrowser = Find("IDC_BUTTON_BackupCopyBrowser") as Button;
            if (buttonBrowser != null)
            {
                buttonBrowser.Commanding += BackupCopyBrowser_Commanding;
            }

            Button buttonBasisFile = Find("IDC_BUTTON_BackupCopyBasisFile") as Button;
            if (buttonBasisFile != null)
            {
                buttonBasisFile.Commanding += BackupCopyBasisFile_Commanding;
            }


            Check checkAutoSaveAlways = Find("IDC_CHECK_AutoSaveAlways") as Check;
            if (checkAutoSaveAlways != null)
            {
                Binder.BindCheck(checkAutoSaveAlways, Set, (int)ItemId.IDC_CHECK_AutoSaveAlways, false);
                checkAutoSaveAlways.Commanding += AutoSaveCheck_Commanding;

                // Sets the Always spin's enabled state even though that spin is bound only
                // afterwards; the handler finds it by id, so binding order does not matter here.
                AutoSaveCheck_Commanding(checkAutoSaveAlways, null);
            }

            Spin spinAutoSaveAlways = Find("IDC_SPIN_AutoSaveAlways") as Spin;
            if (spinAutoSaveAlways != null)
            {
                Binder.BindNumberEdit(spinAutoSaveAlways, Set, (int)ItemId.IDC_SPIN_AutoSaveAlways, 4);
            }

            Check checkAutoSaveWhenIdle = Find("IDC_CHECK_AutoSaveWhenIdle") as Check;
            if (checkAutoSaveWhenIdle != null)
            {
                Binder.BindCheck(checkAutoSaveWhenIdle, Set, (int)ItemId.IDC_CHECK_AutoSaveWhenIdle, false);
                checkAutoSaveWhenIdle.Commanding += AutoSaveCheck_Commanding;

                AutoSaveCheck_Commanding(checkAutoSaveWhenIdle, null);
            }

            Spin spinAutoSaveWhenIdle = Find("IDC_SPIN_AutoSaveWhenIdle") as Spin;
            if (spinAutoSaveWhenIdle != null)
            {
                Binder.BindNumberEdit(spinAutoSaveWhenIdle, Set, (int)ItemId.IDC_SPIN_AutoSaveWhenIdle, 4);
            }

            Check checkKeepAutoSaveFile = Find("IDC_CHECK_KeepAutoSaveFile") as Check;
            if (checkKeepAutoSaveFile != null)
            {
                Binder.BindCheck(checkKeepAutoSaveFile, Set, (int)ItemId.IDC_CHECK_KeepAutoSaveFile, false);
            }

            ITextEditable editAutoSavePath = Find("IDC_EDIT_AutoSavePath") as ITextEditable;
            if (editAutoSavePath != null)
            {
                Binder.BindEdit(editAutoSavePath, Set, (int)ItemId.IDC_EDIT_AutoSavePath, false);
            }

            Button buttonAutoSavePath = Find("IDC_BUTTON_AutoSavePathBrowser") as Button;
            if (buttonAutoSavePath != null)
            {
                buttonAutoSavePath.Commanding += AutoSavePathBrowser_Commanding;
            }

            Button buttonAutoSaveBasisFile = Find("IDC_BUTTON_AutoSaveBasisFile") as Button;
            if (buttonAutoSaveBasisFile != null)
            {
                buttonAutoSaveBasisFile.Commanding += AutoSaveBasisFile_Commanding;
            }
        }

        /// <summary>
        /// Ignores sender and e and rereads the check by id, which is why the direct call with null
        /// args works. The IDC_BackupCopyPathLinear row is enabled only when IsChecked has a value
        /// and that value is true; a null state disables it.
        /// </summary>
        private void CreateBackupCopy_Commanding(object sender, EventArgs e)
        {
            Check sheckCreateBackupCopy = Find("IDS_CHECK_CreateBackupCopy") as Check;
            if (sheckCreateBackupCopy != null)
            {
                Widget widgetBackupCopyPath = Find("IDC_BackupCopyPathLinear") as Widget;
                if (widgetBackupCopyPath != null)
                {
                    widgetBackupCopyPath.IsEnabled = sheckCreateBackupCopy.IsChecked != null && sheckCreateBackupCopy.IsChecked.Value;
                }
            }
        }

        /// <summary>
        /// Opens a folder picker; on OK the chosen folder becomes the backup path, on any other
        /// result nothing changes, and the picker is disposed either way.
        /// </summary>
        private void BackupCopyBrowser_Commanding(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDlg = new FolderBrowserDialog();

            DialogResult result = fbDlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                Edit editBackupCopyPath = Find("IDC_EDIT_BackupCopyPath") as Edit;
                if (editBackupCopyPath != null)
                {
                    String pathFolder = "";

                    // 폴더가 존재하지 않을 경우 빈칸으로 표시
                    if (System.IO.Directory.Exists(fbDlg.SelectedPath))
                    {
                        // Directory.Exists is false for an empty SelectedPath, so the
                        // last-character index below is only reached with a non-empty string.
                        pathFolder = fbDlg.SelectedPath;
                        // 폴더 경로 맨뒤에 '\' 붙여준다.
                        if (pathFolder[pathFolder.Length - 1] != '\\')
                        {
                            // For example, C:\Backup becomes C:\Backup\, while a root such as C:\
                            // already ends in a backslash and is kept as is.
                            pathFolder += '\\';
                        }
                    }

                    // The widget and Set receive the same value, so an empty string is stored when
                    // the chosen folder did not exist.
                    editBackupCopyPath.Text = pathFolder;
                    Set.SetString((int)ItemId.IDC_EDIT_BackupCopyPath, pathFolder);
                }
            }

            fbDlg.Dispose();
        }

        /// <summary>
        /// Resets the backup path to an empty string in both the edit and Set.
        /// </summary>
        private void BackupCopyBasisFile_Commanding(object sender, EventArgs e)
        {
            Edit editBackupCopyPath = Find("IDC_EDIT_BackupCopyPath") as Edit;
            if (editBackupCopyPath != null)
            {
                editBackupCopyPath.Text = string.Empty;
                Set.SetString((int)ItemId.IDC_EDIT_BackupCopyPath, string.Empty);
            }
        }

        /// <summary>
        /// Shared by both auto-save checks, and called for each at startup. Only the spin paired
        /// with the sender is updated. The IDC_AutoSaveLinear container is disabled only when both
        /// checks exist and both are definitely unchecked; for example, Always off with WhenIdle on
        /// leaves it enabled, and a null IsChecked on either check also leaves it enabled.
        /// </summary>
        private void AutoSaveCheck_Commanding(object sender, EventArgs e)
        {
            Check checkAutoSaveAlways = Find("IDC_CHECK_AutoSaveAlways") as Check;
            Check checkAutoSaveWhenIdle = Find("IDC_CHECK_AutoSaveWhenIdle") as Check;

            // Sender is compared by reference with the looked-up checks, so any other sender skips
            // both spins but still recomputes the container state.
            if (checkAutoSaveAlways != null && checkAutoSaveAlways == sender)
            {
                Spin spinAutoSaveAlways = Find("IDC_SPIN_AutoSaveAlways") as Spin;
                if (spinAutoSaveAlways != null)
                {
                    spinAutoSaveAlways.IsEnabled = checkAutoSaveAlways.IsChecked != null && checkAutoSaveAlways.IsChecked.Value;
                }
            }
            else if (checkAutoSaveWhenIdle != null && checkAutoSaveWhenIdle == sender)
            {
                Spin spinAutoSaveWhenIdle = Find("IDC_SPIN_AutoSaveWhenIdle") as Spin;
                if (spinAutoSaveWhenIdle != null)
                {
                    spinAutoSaveWhenIdle.IsEnabled = checkAutoSaveWhenIdle.IsChecked != null && checkAutoSaveWhenIdle.IsChecked.Value;
                }
            }

            if (checkAutoSaveAlways != null && checkAutoSaveWhenIdle != null)
            {
                Widget widgetAutoSave = Find("IDC_AutoSaveLinear") as Widget;
                if (widgetAutoSave != null)
                {
                    if ((checkAutoSaveAlways.IsChecked != null && !checkAutoSaveAlways.IsChecked.Value) &&
                        (checkAutoSaveWhenIdle.IsChecked != null && !checkAutoSaveWhenIdle.IsChecked.Value))
                    {
                        widgetAutoSave.IsEnabled = false;
                    }
                    else
                    {
                        widgetAutoSave.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the backup browser, but it targets the auto-save path edit and its item in
        /// Set.
        /// </summary>
        private void AutoSavePathBrowser_Commanding(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDlg = new FolderBrowserDialog();

            DialogResult result = fbDlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                Edit editAutoSavePath = Find("IDC_EDIT_AutoSavePath") as Edit;
                if (editAutoSavePath != null)
                {
                    String pathFolder = "";

                    // 폴더가 존재하지 않을 경우 빈칸으로 표시
                    if (System.IO.Directory.Exists(fbDlg.SelectedPath))
                    {
                        pathFolder = fbDlg.SelectedPath;
                        // 폴더 경로 맨뒤에 '\' 붙여준다.
                        if (pathFolder[pathFolder.Length - 1] != '\\')
                        {
                            pathFolder += '\\';
                        }
                    }

                    editAutoSavePath.Text = pathFolder;
                    Set.SetString((int)ItemId.IDC_EDIT_AutoSavePath, pathFolder);
                }
            }

            fbDlg.Dispose();
        }

        private void AutoSaveBasisFile_Commanding(object sender, EventArgs e)
        {
            Edit editAutoSavePath = Find("IDC_EDIT_AutoSavePath") as Edit;

            if (editAutoSavePath != null)
            {
                HwordUIHelper hwordUIHelper = HwordFrame.GetUIHelper();
                if (hwordUIHelper == null)
                {
                    // Without a UI helper, the edit and Set keep their current values.
                    return;
                }

                // The ${Temp} token is left for GetPathToAbsolute to resolve; the resolved text
                // written to the edit is also what goes into Set.
                string szPath = @"${Temp}\Hword110\";
                editAutoSavePath.Text = hwordUIHelper.GetPathToAbsolute(szPath);

                Set.SetString((int)ItemId.IDC_EDIT_AutoSavePath, editAutoSavePath.Text);
            }
        }

        protected override void OnOK()
        {
            base.OnOK();
        }
    }
}
