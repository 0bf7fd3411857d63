/*
 * Runs a dialog where the user picks a caption label, its position, numbering style and whether
 * the label is left out of the caption text, and shows a preview of that caption. All label data
 * comes from the host through the public events. The dialog keeps no label store of its own and
 * calls those events directly, so subscribers must be attached before OnInitDialog runs.
 * OnInitDialog fills the controls and then sets which are enabled. Each control change sends one
 * setting back through UpdateLabelInfoDelegator and rebuilds the preview through GetCaptionName.
 * The chosen label name is kept in Set under CaptionLabelName, and OnOK hands it to
 * SaveLastLabelDelegator.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    /// <summary>
    /// Builds its layout from "hword_insert_caption_dlg.xml" and reads and writes the parameter set
    /// inherited as Set.
    /// </summary>
    public class InsertCaptionDlg : ParameterSetDlg
    {
        /// <summary>
        /// Keys into Set. None is -1, so the real entries count up from 0: CaptionPosition 0,
        /// CaptionLabel 1, CaptionNumberStyle 2, ExcludeLabelFromCaption 3, CaptionPositionEnable
        /// 4, CaptionLabelName 5 and CaptionIndex 6.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_COMBO_CaptionPosition,
            IDC_COMBO_CaptionLabel,
            IDC_COMBO_CaptionNumberStyle,
            IDC_CHECK_ExcludeLabelFromCaption,
            CaptionPositionEnable,
            CaptionLabelName,
            IDC_COMBO_CaptionIndex,
        };

        public enum SetId
        {
            Main = 0,
        };

        public delegate void AddLabelInfoHandler(String label);
        /// <summary>
        /// The nullable parameters let each caller change one setting and pass null for the rest.
        /// For example, the position combo sends (label, index, null, null).
        /// </summary>
        public delegate void UpdateLabelInfoHandler(String label, int? position, int? numberingStyle, bool? excludeLabel);
        public delegate String CaptionNameHandler(String label, int numberingStyleIndex, bool isExcludeLabel);
        public delegate void SaveLastLabelHandler(String lastLabel);

        /// <summary>
        /// These events are invoked like plain callbacks. A Func event with several subscribers
        /// returns only the value from the last one called.
        /// </summary>
        public event AddLabelInfoHandler AddLabelInfoDelegator;
        public event UpdateLabelInfoHandler UpdateLabelInfoDelegator;
        public event CaptionNameHandler CaptionNameDelegator;
        public event Func<List<String>> LabelListDelegator;
        public event Func<String, bool> RemoveLabelInfoDelegator;
        public event Func<String, int> CaptionPositionDelegator;
        public event Func<String, int> CaptionNumberingStyleDelegator;
        public event Func<String, bool> CaptionExcludeLabelDelegator;
        public event Func<String> SelectionLabelDelegator;
        public event Func<String> LoadLastLabelDelegator;
        public event SaveLastLabelHandler SaveLastLabelDelegator;

        public InsertCaptionDlg(Engine engine)
            : base(engine, "hword_insert_caption_dlg.xml")
        {
        }

        /// <summary>
        /// Guards Dispose so that a second call does nothing.
        /// </summary>
        bool disposed = false;

        /// <summary>
        /// Subscribers are dropped only on an explicit dispose. The flag is set after base
        /// disposal, so a repeated call skips both steps.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                UnregisterEvent();
            }

            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Setting a field-like event to null inside its class removes every subscriber at once.
        /// This releases the dialog's references to the host's handlers.
        /// </summary>
        private void UnregisterEvent()
        {
            LabelListDelegator = null;

            AddLabelInfoDelegator = null;
            RemoveLabelInfoDelegator = null;
            UpdateLabelInfoDelegator = null;
            CaptionNameDelegator = null;

            CaptionPositionDelegator = null;
            CaptionNumberingStyleDelegator = null;
            CaptionExcludeLabelDelegator = null;

            SelectionLabelDelegator = null;
            LoadLastLabelDelegator = null;
            SaveLastLabelDelegator = null;
        }

        /// <summary>
        /// InitEnable must follow InitComponent, because UpdateDeleteButton reads the label
        /// selection that InitComponent sets.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
            InitEnable();
        }

        private void InitComponent()
        {
            var btnCaptionPosition = Find("IDC_COMBO_CaptionPosition", true) as Combo;
            if (btnCaptionPosition != null)
            {
                // Passes the combo, the shared Set and the position item id to Binder, then
                // listens for user changes.
                Binder.BindSelect(btnCaptionPosition, Set, (int)ItemId.IDC_COMBO_CaptionPosition, 9);
                btnCaptionPosition.Commanding += PositionCombo_Commanding;
            }

            var btnLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (btnLabel != null)
            {
                // The combo's items follow the order of the list returned by the host.
                var list = LabelListDelegator();
                foreach (var label in list)
                {
                    btnLabel.AddItem(new Data(label));
                }

                // The label to select comes from the current selection first, then from the last
                // saved label. If both are empty, or the label is not in the list (negative
                // index), the first item is chosen.
                String selectionLabel = SelectionLabelDelegator();

                if (selectionLabel.Length == 0)
                {
                    selectionLabel = LoadLastLabelDelegator();
                }

                {
                    var selectedIndex = 0;
                    if (selectionLabel.Length > 0)
                    {
                        selectedIndex = btnLabel.GetItemIndex(selectionLabel);

                        if (selectedIndex < 0)
                        {
                            selectedIndex = 0;
                        }
                    }

                    btnLabel.SelectedIndex = selectedIndex;
                    // The handler is attached only after the starting index is set.
                    btnLabel.Commanding += LabelCombo_Commanding;
                }
            }

            {
                var ctrlCaption = Find("IDC_EDIT_Caption", true) as Edit;
                if (ctrlCaption != null)
                {
                    // No label is passed, so the preview uses the label just selected in the
                    // combo.
                    ctrlCaption.Text = GetCaptionName();
                }
            }

            {
                var btnNewLabel = Find("IDC_BUTTON_NewLabel", true) as Button;
                if (btnNewLabel != null)
                {
                    btnNewLabel.Commanding += NewLabelButton_Commanding;
                }
            }

            {
                var btnDeleteLabel = Find("IDC_BUTTON_DeleteLabel", true) as Button;
                if (btnDeleteLabel != null)
                {
                    btnDeleteLabel.Commanding += DeleteLabelButton_Commanding;
                }
            }

            // 编号格式
            {
                var btnNumberingStyle = Find("IDC_COMBO_CaptionNumberStyle", true) as Combo;
                if (btnNumberingStyle != null)
                {
                    // The item order fixes the index that is handed to the host callbacks as the
                    // numbering style.
                    Binder.BindSelect(btnNumberingStyle, Set, (int)ItemId.IDC_COMBO_CaptionNumberStyle, 5);

                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat1")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat2")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat3")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat4")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat5")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat6")));
                    btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat7")));

                    // Seven formats are always listed. The last four are added only when the
                    // framework option "TFOffice" is not set, giving eleven.
                    if (!HwordApp.Framework.IsOption("TFOffice"))
                    {
                        btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat8")));
                        btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat9")));
                        btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat10")));
                        btnNumberingStyle.AddItem(new Data(Engine.StringManager.GetString("IDS_NumberFormat11")));
                    }

                    btnNumberingStyle.Commanding += NumberingStyleCombo_Commanding;
                }
            }

            // 题注标签不写入题注
            {
                var btnExcludeLabelFromCaption = Find("IDC_CHECK_ExcludeLabelFromCaption", true) as Check;

                if (btnExcludeLabelFromCaption != null)
                {
                    // Binds the check to Set with false as the value passed to Binder.
                    Binder.BindCheck(btnExcludeLabelFromCaption, Set, (int)ItemId.IDC_CHECK_ExcludeLabelFromCaption, false);
                    btnExcludeLabelFromCaption.Commanding += ExcludeLabelCheck_Commanding;
                }
            }
        }

        /// <summary>
        /// The position combo is enabled only when CaptionPositionEnable exists in Set and equals
        /// 1. A missing item or any other value disables it.
        /// </summary>
        private void InitEnable()
        {
            var ctrlPosition = Find("IDC_COMBO_CaptionPosition", true) as Combo;
            if (ctrlPosition != null)
            {
                bool isEnable = false;
                if (Set.ItemExist((int)ItemId.CaptionPositionEnable) && Set.GetUInt((int)ItemId.CaptionPositionEnable) == 1)
                {
                    isEnable = true;
                }

                ctrlPosition.IsEnabled = isEnable;
            }

            UpdateDeleteButton();
        }

        /// <summary>
        /// Builds the preview text for a label, using the selected combo item when label is null.
        /// The numbering style and exclude flag come from the host's stored settings for that
        /// label, not from the controls. The controls are only checked for existence; a missing
        /// control leaves 0 or false. CaptionNameDelegator joins the three values into the result.
        /// </summary>
        private String GetCaptionName(String label = null)
        {
            // 编号格式
            var numberingStyleIndex = 0;

            // 题注编号格式
            {
                var ctrlLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
                if (label == null &&
                    ctrlLabel != null &&
                    ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex) != null &&
                    ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption != null)
                {
                    label = ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption;
                }

                var ctrlNumberingStyle = Find("IDC_COMBO_CaptionNumberStyle", true) as Combo;
                if (ctrlNumberingStyle != null)
                {
                    numberingStyleIndex = CaptionNumberingStyleDelegator(label);
                }
            }

            var isExcludeLabel = false;

            // 题注标签不写入题注
            {
                var ctrlLabel = Find("IDC_CHECK_ExcludeLabelFromCaption", true) as Check;
                if (ctrlLabel != null)
                {
                    isExcludeLabel = CaptionExcludeLabelDelegator(label);
                }
            }

            return CaptionNameDelegator(label, numberingStyleIndex, isExcludeLabel);
        }

        /// <summary>
        /// Sends only the new position for the selected label; the other settings go as null, so
        /// they stay as they were.
        /// </summary>
        private void PositionCombo_Commanding(object sender, EventArgs e)
        {
            var combo = sender as Combo;
            if (combo == null)
            {
                return;
            }

            var labelCombo = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (labelCombo != null)
            {
                String label = labelCombo.GetItemAt(labelCombo.SelectedIndex).Caption;

                UpdateLabelInfoDelegator(label, combo.SelectedIndex, null, null);
            }
        }

        /// <summary>
        /// Switching labels records the new name in Set, then reloads the preview, position, delete
        /// state, numbering style and exclude check from the host's settings for that label.
        /// </summary>
        private void LabelCombo_Commanding(object sender, EventArgs e)
        {
            // 当前选中的项

            var combo = sender as Combo;
            if (combo == null)
            {
                return;
            }

            String label = combo.GetItemAt(combo.SelectedIndex).Caption;

            Set.SetString((int)ItemId.CaptionLabelName, label);

            // 样例

            {
                var ctrlName = Find("IDC_EDIT_Caption", true) as Edit;
                if (ctrlName != null)
                {
                    ctrlName.Text = GetCaptionName(label);
                }
            }

            // 题注位置

            {
                var ctrlPosition = Find("IDC_COMBO_CaptionPosition", true) as Combo;
                if (ctrlPosition != null)
                {
                    ctrlPosition.SelectedIndex = CaptionPositionDelegator(label);
                }
            }

            // 删除标签

            {
                var btnDeleteLabel = Find("IDC_BUTTON_DeleteLabel", true) as Button;
                if (btnDeleteLabel != null)
                {
                    // The three labels read from the string resources count as defaults and cannot
                    // be deleted. The comparison is an exact, case-sensitive Equals.
                    bool isDefault = label.Equals(Engine.StringManager.GetString("IDS_Figure"))
                        || label.Equals(Engine.StringManager.GetString("IDS_Equation"))
                        || label.Equals(Engine.StringManager.GetString("IDS_ShadingApplyToTable"));

                    btnDeleteLabel.IsEnabled = !isDefault;
                }
            }

            // 编号格式

            {
                var btnNumberingStyle = Find("IDC_COMBO_CaptionNumberStyle", true) as Combo;
                if (btnNumberingStyle != null)
                {
                    btnNumberingStyle.SelectedIndex = CaptionNumberingStyleDelegator(label);
                }
            }

            // 题注标签不写入题注

            {
                var btnExcludeLabelFromCaption = Find("IDC_CHECK_ExcludeLabelFromCaption", true) as Check;
                if (btnExcludeLabelFromCaption != null)
                {
                    btnExcludeLabelFromCaption.IsChecked = CaptionExcludeLabelDelegator(label);
                }
            }
        }

        /// <summary>
        /// Nothing changes if the sub-dialog is cancelled or returns a null label. Otherwise the
        /// label is registered with the host before it is added to the combo and selected there.
        /// </summary>
        private void NewLabelButton_Commanding(object sender, EventArgs e)
        {
            var captionNewLabelDlg = new InsertCaptionNewLabelDlg(Engine);
            if (captionNewLabelDlg.ShowDialog() == true)
            {
                var label = captionNewLabelDlg.GetLabel();
                if (label != null)
                {
                    AddLabelInfoDelegator(label);

                    {
                        var ctrlLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
                        if (ctrlLabel != null)
                        {
                            ctrlLabel.AddItem(new Data(label));
                            ctrlLabel.SelectedIndex = ctrlLabel.GetItemIndex(label);
                        }
                    }

                    {
                        var ctrlCaption = Find("IDC_EDIT_Caption", true) as Edit;
                        if (ctrlCaption != null)
                        {
                            ctrlCaption.Text = GetCaptionName(label);
                        }
                    }

                    // Selecting the item in code does not record the name here, so the new label
                    // is stored in Set directly.
                    Set.SetString((int)ItemId.CaptionLabelName, label);

                    UpdateDeleteButton();
                }
            }
            // Reached on both the accepted and cancelled paths.
            captionNewLabelDlg.Dispose();
        }

        /// <summary>
        /// The combo changes only if the host reports that the label was removed. The preview and
        /// Set are refreshed whether or not it was removed.
        /// </summary>
        private void DeleteLabelButton_Commanding(object sender, EventArgs e)
        {
            var ctrlLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (ctrlLabel != null)
            {
                String label = ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption;

                bool defaultLabel =
                    label.Equals(Engine.StringManager.GetString("IDS_Figure"))
                    || label.Equals(Engine.StringManager.GetString("IDS_Equation"))
                    || label.Equals(Engine.StringManager.GetString("IDS_ShadingApplyToTable"));
                if (defaultLabel)
                {
                    return; // 缺省题注标签不能被删除
                }

                bool isDelete = RemoveLabelInfoDelegator(label);
                if (isDelete)
                {
                    int index = ctrlLabel.SelectedIndex;
                    // Removing the first item leaves index 0 on the next label. Otherwise the
                    // selection moves back one before removal. For example, with A, B, C and B at
                    // index 1 selected, A becomes selected and B is removed, leaving A, C.
                    if (index == 0)
                    {
                        ctrlLabel.RemoveItemAt(0);
                        ctrlLabel.SelectedIndex = 0;
                    }
                    else
                    {
                        ctrlLabel.SelectedIndex = index - 1;
                        ctrlLabel.RemoveItemAt(index);
                    }
                }

                var ctrlCaption = Find("IDC_EDIT_Caption", true) as Edit;
                if (ctrlCaption != null)
                {
                    ctrlCaption.Text = GetCaptionName();
                }

                // Read again after removal so Set holds the label that is now selected.
                label = ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption;
                Set.SetString((int)ItemId.CaptionLabelName, label);

                UpdateDeleteButton();
            }
        }

        /// <summary>
        /// Sends only the new numbering style index and then rebuilds the preview. GetCaptionName
        /// reads the style back from the host, so the update must come first.
        /// </summary>
        private void NumberingStyleCombo_Commanding(object sender, EventArgs e)
        {
            var combo = sender as Combo;
            if (combo == null)
            {
                return;
            }

            var labelCombo = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (labelCombo != null)
            {
                String label = labelCombo.GetItemAt(labelCombo.SelectedIndex).Caption;

                UpdateLabelInfoDelegator(label, null, combo.SelectedIndex, null);

                var ctrlName = Find("IDC_EDIT_Caption", true) as Edit;
                if (ctrlName != null)
                {
                    ctrlName.Text = GetCaptionName(label);
                }
            }
        }

        /// <summary>
        /// Sends only the check state. The preview is rebuilt after the update so it reflects the
        /// new exclude setting.
        /// </summary>
        private void ExcludeLabelCheck_Commanding(object sender, EventArgs e)
        {
            var checkable = sender as Check;
            if (checkable == null)
            {
                return;
            }

            var labelCombo = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (labelCombo != null)
            {
                String label = labelCombo.GetItemAt(labelCombo.SelectedIndex).Caption;

                UpdateLabelInfoDelegator(label, null, null, checkable.IsChecked);

                var ctrlName = Find("IDC_EDIT_Caption", true) as Edit;
                if (ctrlName != null)
                {
                    ctrlName.Text = GetCaptionName(label);
                }
            }
        }

        /// <summary>
        /// Applies the same default-label rule as LabelCombo_Commanding to the current selection.
        /// It returns early if either control is missing.
        /// </summary>
        private void UpdateDeleteButton()
        {
            var ctrlDelete = Find("IDC_BUTTON_DeleteLabel", true) as Button;
            var ctrlLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            if (ctrlDelete == null || ctrlLabel == null)
            {
                return;
            }

            String label = ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption;

            bool defaultLabel =
                label.Equals(Engine.StringManager.GetString("IDS_Figure"))
                || label.Equals(Engine.StringManager.GetString("IDS_Equation"))
                || label.Equals(Engine.StringManager.GetString("IDS_ShadingApplyToTable"));
            ctrlDelete.IsEnabled = !defaultLabel;
        }

        /// <summary>
        /// Records the final label in Set and hands it to the host for the next session before the
        /// base class completes the dialog.
        /// </summary>
        protected override void OnOK()
        {
            var ctrlLabel = Find("IDC_COMBO_CaptionLabel", true) as Combo;
            String label = ctrlLabel.GetItemAt(ctrlLabel.SelectedIndex).Caption;

            Set.SetString((int)ItemId.CaptionLabelName, label);

            SaveLastLabelDelegator(label);

            base.OnOK();
        }
    };
};
