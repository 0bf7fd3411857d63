/*
 * Provides a file dialog that, when built with the OpenAs type, shows a document-password button
 * and a save-option button and enables them according to the extension of the selected file type.
 * Every filter string passes through HwordUtil.RemoveHwpFilter before the base dialog adds it.
 * Changes to the file-type combo are routed to OnChangedFileTypeComboIndex, which reads the
 * matching entry of GetSupportedExtList by the combo index. The two buttons start named actors
 * through HwordApp.ActorManager.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;

namespace Hword.Dlg
{
    public class NetfficeFileDlg : Hnc.Office.Dlg.CommonNetfficeFileDlg
    {
        /// <summary>
        /// Sets defaultFileTypeIndex to 1 so that OnInit preselects the second entry of the
        /// file-type combo.
        /// </summary>
        public NetfficeFileDlg(Engine engine, Hnc.Office.Dlg.CommonNetfficeFileDlg.NetfficeDlgType type) : base(engine, type) { defaultFileTypeIndex = 1; }

        public override void OnInit()
        {
            base.OnInit();

            // Runs after base.OnInit so the combo is already set up when the default index is
            // applied.
            SetFileTypeComboSelectedIndex(defaultFileTypeIndex);

            if (netfficeType == NetfficeDlgType.OpenAs)
            {
                passwordButton.Visibility = Visibility.Visible;
                saveOptionButton.Visibility = Visibility.Visible;
            }
        }

        public override void AddFilter(string filter)
        {
            string savingFilter = HwordUtil.RemoveHwpFilter(filter);
            base.AddFilter(savingFilter);
        }

        public override void OnSelectionChangedFileTypeCombo(object sender, EventArgs e)
        {
            OnChangedFileTypeComboIndex();
        }

        /// <summary>
        /// Acts only for the OpenAs type, and assumes GetSupportedExtList lines up entry for entry
        /// with the combo. For example, ".docx" enables both buttons, ".pdf" enables only save
        /// options, and ".txt" falls to the last branch and disables both.
        /// </summary>
        public override void OnChangedFileTypeComboIndex()
        {
            if (netfficeType == NetfficeDlgType.OpenAs)
            {
                int selectedIndex = GetFileTypeComboSelectedIndex();
                string extension = GetSupportedExtList()[selectedIndex];
                string filterTypeName = GetSelectedFilterTypeName();
                bool passwordProperty = false;       // 문서 암호 버튼 활성화 여부
                bool saveOptionProperty = false;		// 저장 옵션 버튼 활성화 여부

                if (extension.Equals(".doc") || extension.Equals(".docx") || extension.Equals(".hwdt"))
                {
                    passwordProperty = true;
                    saveOptionProperty = true;
                }
                else if (extension.Equals(".hwp") || extension.Equals(".pdf") || extension.Equals(".html"))
                {
                    passwordProperty = false;
                    saveOptionProperty = true;
                }
                else
                {
                    passwordProperty = false;
                    saveOptionProperty = false;
                }

                if (passwordButton != null)
                {
                    // In the root directory the password button stays disabled whatever the
                    // extension allows.
                    if (IsRootDir)
                        passwordButton.IsEnabled = false;
                    else
                        passwordButton.IsEnabled = passwordProperty;
                }

                if (saveOptionButton != null)
                {
                    saveOptionButton.IsEnabled = saveOptionProperty;
                }
            }
        }

        public override void OnPasswordButton()
        {
            int selectedIndex = GetFileTypeComboSelectedIndex();
            string extension = GetSupportedExtList()[selectedIndex];

            // Opens the DocPasswordDlg actor with no arguments for every file type.
            HwordApp.ActorManager.Run("DocPasswordDlg", null);
        }

        public override void OnSaveOptionButton()
        {
            int selectedIndex = GetFileTypeComboSelectedIndex();
            string extension = GetSupportedExtList()[selectedIndex];

            // ".pdf" opens the PDF settings actor, while ".html" and ".htm" start nothing here.
            // Every other extension opens the general save-option actor.
            if (extension == ".pdf")
            {
                HwordApp.ActorManager.Run("SavePdfSetting", null);
            }
            else if (extension == ".html")
            {
            }
            else if (extension == ".htm")
            {
            }
            else
            {
                HwordApp.ActorManager.Run("SaveOptionDlg", null);
            }
        }
    }
}
