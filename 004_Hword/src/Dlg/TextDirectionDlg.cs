/*
 * Shows a dialog for choosing a text direction and an apply-to scope, reading and writing both
 * through the base class's parameter Set. OnInitDialog runs InitComponent, which binds the
 * apply-to combo and fills it from the ID_ApplyToList array. OnInitFocus then binds the direction
 * button group, enables only the directions listed in ID_TextFlowList and shows the matching
 * preview. After that, each Commanding event on the direction group calls UpdatePreview with the
 * newly selected index.
 */
namespace Hword.Dlg
{
    using System;
    using System.Text;
    using HwordDefine;
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using Hnc.Controls.Widgets;
    using Hnc.Office;
    using Hnc.Office.Dlg;

    #region TextDirectionDlg
    public class TextDirectionDlg : ParameterSetDlg
    {
        /// <summary>
        /// Passes the engine and the layout file name to ParameterSetDlg; the dialog keeps no state
        /// of its own.
        /// </summary>
        public TextDirectionDlg(Engine engine)
                    : base(engine, "hword_text_direction_dlg.xml")
        {
        }

        // 编辑值
        public enum SetId
        {
            Main
        }

        // 控件ID
        public enum ItemId
        {
            /// <summary>
            /// Cast to int, these values are the item keys used with Set: IDC_Horizontal is 0,
            /// IDC_Preview 1, IDC_ApplyTo 2, ID_TextFlowList 3 and ID_ApplyToList 4. Reordering
            /// them changes which Set items the dialog reads and writes.
            /// </summary>
            None = -1,
            IDC_Horizontal,
            IDC_Preview,              // 预览图标
            IDC_ApplyTo,              // 应用范围下拉框

            ID_TextFlowList,
            ID_ApplyToList
        }

        /// <summary>
        /// Integers from ID_ApplyToList are cast straight to this enum, so CURRENT_SECTION is 0 and
        /// TABLE is 8; InitApplyTo gives captions only to the five section values.
        /// </summary>
        public enum ApplyTo
        {
            CURRENT_SECTION,            // 应用到本节
            NEW_SECTION,                // 应用到插入点之后的所有节
            SELECTED_TEXT,              // 应用到选定的文字
            SELECTED_SECTION,           // 应用到选定的节
            ALL_SECTION,                // 所有节应用文字方向

            TEXT, // 文字
            PARAGRAPH, // 段落
            CELL,                       // 单元格(表格)
            TABLE,                      // 表格
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Only the apply-to combo is set up here; the direction group is bound later, in
            // OnInitFocus.
            InitComponent();
        }

        protected override void OnInitFocus()
        {
            base.OnInitFocus();

            Button horizontalButton = this.Find("IDC_Horizontal", true) as Button;
            if (null != horizontalButton)
            {
                // The handler is attached before the binding and the enable pass. The preview is
                // then drawn once from the group's index after binding, so the picture matches the
                // starting selection without waiting for a Commanding event.
                horizontalButton.Commanding += new EventHandler(TextFlow_Commanding);
                Binder.BindSelect(horizontalButton, Set, (int)ItemId.IDC_Horizontal, 4);
                InitTextFlow(horizontalButton);
                UpdatePreview(horizontalButton.SelectedIndex);
            }
        }

        private void InitComponent()
        {
            Combo applyToCombo = this.Find("IDC_ApplyTo", true) as Combo;
            if (null != applyToCombo)
            {
                Binder.BindSelect(applyToCombo, Set, (int)ItemId.IDC_ApplyTo, 4);
                // 设置下拉框元素
                InitApplyTo(applyToCombo);
            }
        }

        private void TextFlow_Commanding(object sender, EventArgs e)
        {
            ISelectEditable select = sender as ISelectEditable;
            // Redraws the preview for the newly selected index; sender is the direction group that
            // OnInitFocus subscribed to.
            UpdatePreview(select.SelectedIndex);
        }

        /// <summary>
        /// 根据选中具体方向，更新预览
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void UpdatePreview(int selectedIndex)
        {
            // 更新预览图标
            Label PreviewLabel = this.Find("IDC_Preview", true) as Label;
            if (null == PreviewLabel)
            {
                return;
            }
            // Index order is horizontal 0, rotate 270 at 1, East Asian vertical 2, vertical 3 and
            // the last style 4, the same positions InitTextFlow checks. For example, index 1 loads
            // the rotate270 image, while any other index, such as -1, leaves the current image in
            // place.
            switch (selectedIndex)
            {
                case 0: // 横排
                    PreviewLabel.Image = Engine.ImageManager.GetImage("dlg_text_horizontal_preview.png", ImageCategory.Normal);
                    break;
                case 2: // 竖排
                    PreviewLabel.Image = Engine.ImageManager.GetImage("dlg_text_vertical_preview.png", ImageCategory.Normal);
                    break;
                case 3: // 垂直
                    PreviewLabel.Image = Engine.ImageManager.GetImage("dlg_text_rotate90_preview.png", ImageCategory.Normal);
                    break;
                case 1: // 垂直270度
                    PreviewLabel.Image = Engine.ImageManager.GetImage("dlg_text_rotate270_preview.png", ImageCategory.Normal);
                    break;
                case 4: // 西式竖排270度
                    PreviewLabel.Image = Engine.ImageManager.GetImage("dlg_text_asian270_preview.png", ImageCategory.Normal);
                    break;
                default:
                    break;
            }
        }

        private void InitTextFlow(Button horizontalButton)
        {
            // Without the allowed-direction list, every button keeps its enabled state and nothing
            // is focused.
            if (!this.Set.ItemExist((int)ItemId.ID_TextFlowList))
            {
                return;
            }
            Button EastAsianVerticalButton = this.Find("IDC_EastAsianVertical", true) as Button;
            Button VerticalButton = this.Find("IDC_Vertical", true) as Button;
            Button Vertical270Button = this.Find("IDC_Vertical270", true) as Button;
            Button EastAsianVertical270Button = this.Find("IDC_EastAsianVertical270", true) as Button;
            // If any of the four other buttons is absent, the method returns before disabling
            // anything, so the whole group stays enabled.
            if (null == EastAsianVerticalButton
                    || null == VerticalButton
                    || null == Vertical270Button
                    || null == EastAsianVertical270Button)
            {
                return;
            }
            // 禁用所有选项
            horizontalButton.IsEnabled = false;
            // Every direction starts disabled, and the loop below turns on only the listed ones,
            // so a direction missing from the list stays unavailable.
            EastAsianVerticalButton.IsEnabled = false;
            VerticalButton.IsEnabled = false;
            Vertical270Button.IsEnabled = false;
            EastAsianVertical270Button.IsEnabled = false;

            // 确定默认选项
            HncParameterSetModule.HncParameterArray ary = this.Set.GetItemArray((int)ItemId.ID_TextFlowList);
            for (int i = 0; i < ary.GetCount(); i++)
            {
                // Each array entry is an integer cast to TextFlow. Values outside the five cases
                // are ignored, and a value listed twice only repeats the same enable.
                HwordCoreDef.TextFlow del = (HwordCoreDef.TextFlow)ary.GetInt(i);
                switch (del)
                {
                    case HwordCoreDef.TextFlow.LR_TB://横排
                        horizontalButton.IsEnabled = true;
                        // Focus goes to the enabled button whose position equals the group's
                        // current selection. For example, with SelectedIndex 2 and TB_RL_V in the
                        // list, the East Asian vertical button gets focus.
                        if (horizontalButton.SelectedIndex == 0)
                        {
                            horizontalButton.Focus();
                        }
                        break;
                    case HwordCoreDef.TextFlow.TB_RL_V://竖排
                        EastAsianVerticalButton.IsEnabled = true;
                        if (horizontalButton.SelectedIndex == 2)
                        {
                            EastAsianVerticalButton.Focus();
                        }
                        break;
                    case HwordCoreDef.TextFlow.TB_RL://垂直
                        VerticalButton.IsEnabled = true;
                        if (horizontalButton.SelectedIndex == 3)
                        {
                            VerticalButton.Focus();
                        }
                        break;
                    case HwordCoreDef.TextFlow.BT_LR://垂直270度
                        Vertical270Button.IsEnabled = true;
                        if (horizontalButton.SelectedIndex == 1)
                        {
                            Vertical270Button.Focus();
                        }
                        break;
                    case HwordCoreDef.TextFlow.LR_TB_V://西式竖排270度
                        EastAsianVertical270Button.IsEnabled = true;
                        if (horizontalButton.SelectedIndex == 4)
                        {
                            EastAsianVertical270Button.Focus();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void InitApplyTo(Combo applyToCombo)
        {
            // With no apply-to list, the combo and its caption label are disabled and the combo
            // gets no items.
            if (!this.Set.ItemExist((int)ItemId.ID_ApplyToList))
            {
                applyToCombo.IsEnabled = false;
                Label label = this.Find("IDC_Label_ApplyTo", true) as Label;
                if (null != label)
                {
                    label.IsEnabled = false;
                }
                return;
            }
            HncParameterSetModule.HncParameterArray itemArr = this.Set.GetItemArray((int)ItemId.ID_ApplyToList);
            for (int index = 0; index < itemArr.GetCount(); index++)
            {
                // Items are added in list order, so the combo item at position n always comes from
                // array entry n.
                ApplyTo del = (ApplyTo)itemArr.GetInt(index);
                string tempString = string.Empty;
                switch (del)
                {
                    case ApplyTo.CURRENT_SECTION:
                        tempString = Engine.StringManager.GetString("IDS_ApplyThisSection");
                        break;
                    case ApplyTo.NEW_SECTION:
                        tempString = Engine.StringManager.GetString("IDS_ApplyThisPointForward");
                        break;
                    case ApplyTo.SELECTED_TEXT:
                        tempString = Engine.StringManager.GetString("IDS_ApplySelectedText");
                        break;
                    case ApplyTo.SELECTED_SECTION:
                        tempString = Engine.StringManager.GetString("IDS_ApplySelectedSections");
                        break;
                    case ApplyTo.ALL_SECTION:
                        tempString = Engine.StringManager.GetString("IDS_FINDRANGE_NONE");
                        break;
                    // TEXT, PARAGRAPH, CELL, TABLE and unknown values still add an item, with an
                    // empty caption, which keeps combo positions equal to array positions.
                    default:
                        break;
                }
                applyToCombo.AddItem(new Data(tempString, null, null));
            }
            // Resets the stored apply-to choice to 0, the first entry, whatever was stored before.
            this.Set.SetInt((int)ItemId.IDC_ApplyTo, 4, 0);
        }
    }

    #endregion

}
