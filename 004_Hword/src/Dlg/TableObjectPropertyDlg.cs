/*
 * Shows a tabbed table-properties dialog whose controls are bound to the inherited parameter set
 * Set, where each value is stored at an ItemId member cast to int. After the base initialization,
 * InitComponent sets up each tab in turn. Each tab finds its controls by id string, binds them
 * through Binder, sets their starting enabled and checked states from values read out of Set, and
 * subscribes Commanding handlers. The handlers enable or disable dependent controls as checks
 * change. They also write choices such as alignment, arrangement, vertical alignment and the
 * same-margin flag back into Set, and ChangeAlignState recomputes whether the left-indent spin is
 * usable. Row and column navigation buttons send actions to the active frame, and the position and
 * border buttons open other dialogs; the position dialog works on this dialog's Set.
 */
using System;
using System.Reflection;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Binder = Hnc.Office.Dlg.Binder;

namespace Hword.Dlg
{
    /// <summary>
    /// Table properties dialog built from the layout file named in the constructor. Controls are
    /// found by the string form of an ItemId member or by a literal id such as "IDC_BUTTON_Left".
    /// Every value they show or change lives in Set at the integer value of an ItemId member.
    /// </summary>
    public class TableObjectPropertyDlg : ParameterSetDlg
    {
        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// Member order fixes the integer keys in Set: None is -1, so IDC_CHECK_Width is 0 and each
        /// later member is one higher. Inserting or reordering members shifts every later key. The
        /// names also serve as control ids, which is why ToString() is passed to Find.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_CHECK_Width,
            IDC_SPIN_Width,
            IDC_BUTTON_Align,
            IDC_SPIN_IndentFromLeft,
            IDC_BUTTON_arrange,
            IDC_BUTTON_TablePosition,
            IDC_SPIN_Top,
            IDC_SPIN_Left,
            IDC_SPIN_Bottom,
            IDC_SPIN_Right,
            IDC_CHECK_AllowSpacingBetweenCells,
            IDC_SPIN_AllowSpacingBetweenCells,
            IDC_RADIO_BIDI,
            IDC_BUTTON_BordersAndShading,
            IDC_CHECK_RowHeight,
            IDC_SPIN_RowHeight,
            IDC_COMBO_HeightRule,
            IDC_CHECK_SplitRow,
            IDC_CHECK_RepeatHeader,
            /// <summary>
            /// No control uses this key; it is read only as a flag, and the repeat-header check
            /// stays enabled only when it holds exactly 1.
            /// </summary>
            IDC_Enable_RepeatHeader,
            IDC_BUTTON_PreviousRow,
            IDC_BUTTON_NextRow,
            IDC_CHECK_ColumnWidth,
            IDC_SPIN_ColumnWidth,
            IDC_BUTTON_PreviousColumn,
            IDC_BUTTON_NextColumn,
            IDC_CHECK_CellWidth,
            IDC_SPIN_CellWidth,
            IDC_BUTTON_VAlign,
            IDC_CHECK_WrapText,
            IDC_CHECK_FitText,
            IDC_CHECK_SameAsTheWholeTable,
            IDC_SPIN_CellMarginTop,
            IDC_SPIN_CellMarginLeft,
            IDC_SPIN_CellMarginBottom,
            IDC_SPIN_CellMarginRight,
            IDC_EDIT_ReplaceTextTitle,
            IDC_EDIT_ReplaceTextDetail,
            /// <summary>
            /// Also used as a real slot in Set: AlignButton_BindCommanding copies the chosen
            /// alignment here while arrangement is nonzero, and tablePositionButton_Commanding
            /// compares it before and after the position dialog.
            /// </summary>
            ID_END,
        }

        #region public function
        /// <summary>
        /// Passes the layout file name to the base class; this constructor finds and binds no
        /// controls, so all of that happens later in OnInitDialog.
        /// </summary>
        public TableObjectPropertyDlg(Engine engine)
            : base(engine, "hword_table_properties_dlg.xml")
        { 
        }

        protected override void OnInitDialog()
        {
            // The base call runs before InitComponent, so the tab setup comes after the base
            // class's own dialog initialization.
            base.OnInitDialog();
            this.InitComponent();
        }

        #endregion


        #region private function
        /// <summary>
        /// Sets up the five tabs in a fixed order. Each step finds its own controls and skips any
        /// group whose controls are not all found, so a missing control disables only its own
        /// group's wiring.
        /// </summary>
        private void InitComponent()
        {
            this.InitTableTab();
            this.InitRowtab();
            this.InitColumnTab();
            this.InitCellTab();
            this.InitReplaceTextTab();
        }

        /// <summary>
        /// Wires the table tab: width, horizontal alignment, left indent, arrangement and position,
        /// outer margins, cell spacing, text direction and the borders button. It finishes by
        /// computing the indent spin's enabled state once all of the controls it depends on are
        /// initialized.
        /// </summary>
        private void InitTableTab()
        {
            Check tableWidthCheck = Find(ItemId.IDC_CHECK_Width.ToString(), true) as Check;
            if (tableWidthCheck != null)
            {
                Binder.BindCheck(tableWidthCheck, this.Set, (int)ItemId.IDC_CHECK_Width, false);
                tableWidthCheck.Commanding += TableWidthCheck_Commanding;
            }

            Spin tableWidthSpin = Find(ItemId.IDC_SPIN_Width.ToString(), true) as Spin;
            if (tableWidthSpin != null)
            {
                Binder.BindNumberEdit(tableWidthSpin, this.Set, (int)ItemId.IDC_SPIN_Width, 10);
                // The slot read here is the check's key, not the spin's. A value of 0 starts the
                // width spin disabled, and TableWidthCheck_Commanding toggles it afterwards.
                int tableWidth = this.Set.GetInt((int)ItemId.IDC_CHECK_Width);
                if (tableWidth == 0)
                    tableWidthSpin.IsEnabled = false;
            }

            // Each of the three alignment buttons is null-checked on its own. They subscribe to
            // BindCommanding rather than Commanding, so the alignment slot is written by
            // AlignButton_BindCommanding.
            Button leftAlign = Find("IDC_BUTTON_Left", true) as Button;
            Button centerAlign = Find("IDC_BUTTON_Center", true) as Button;
            Button rightAlign = Find("IDC_BUTTON_Right", true) as Button;
            if (leftAlign != null)
            {
                leftAlign.BindCommanding += AlignButton_BindCommanding;
            }
            if (centerAlign != null)
            {
                centerAlign.BindCommanding += AlignButton_BindCommanding;
            }
            if (rightAlign != null)
            {
                rightAlign.BindCommanding += AlignButton_BindCommanding;
            }

            // Only the left button is passed to BindSelect for the alignment slot; all three
            // buttons share that one slot, holding 0, 1 or 2.
            Binder.BindSelect(leftAlign, this.Set, (int)ItemId.IDC_BUTTON_Align, 5);
            int align = this.Set.GetInt((int)ItemId.IDC_BUTTON_Align);
            // When the direction slot is 1, the local alignment value mirrors left and right. For
            // example, a stored 0 becomes 2, a stored 2 becomes 0, and 1 (center) is unchanged.
            if (this.Set.GetInt((int)ItemId.IDC_RADIO_BIDI) == 1)
            {
                if (align == 0) { align = 2; }
                else if (align == 2) { align = 0; }
            }

            Spin indentFromLeft = Find(ItemId.IDC_SPIN_IndentFromLeft.ToString(), true) as Spin;
            if (indentFromLeft != null)
            {
                Binder.BindNumberEdit(indentFromLeft, this.Set, (int)ItemId.IDC_SPIN_IndentFromLeft, 5);
            }
            Button nothing = Find("IDC_BUTTON_None", true) as Button;
            Button around = Find("IDC_BUTTON_Around", true) as Button;
            Button tablePos = Find(ItemId.IDC_BUTTON_TablePosition.ToString(), true) as Button;
            // The arrangement group is wired only when all three buttons exist. A stored 0 checks
            // None and disables the position button; any other value checks Around and enables it.
            if (nothing != null && around != null && tablePos != null)
            {
                nothing.Commanding += arrangeButton_Commanding;
                around.Commanding += arrangeButton_Commanding;

                int arrange = this.Set.GetInt((int)ItemId.IDC_BUTTON_arrange);
                if (arrange == 0)
                {
                    nothing.IsChecked = true;
                    tablePos.IsEnabled = false;
                }
                else { around.IsChecked = true; tablePos.IsEnabled = true; }

                tablePos.Commanding += tablePositionButton_Commanding;
            }

            Spin tableMarginLeft = Find(ItemId.IDC_SPIN_Left.ToString(), true) as Spin;
            Spin tableMarginTop = Find(ItemId.IDC_SPIN_Top.ToString(), true) as Spin;
            Spin tableMarginRight = Find(ItemId.IDC_SPIN_Right.ToString(), true) as Spin;
            Spin tableMarginBottom = Find(ItemId.IDC_SPIN_Bottom.ToString(), true) as Spin;

            // The four outer margin spins are bound only as a complete set; if any one is missing,
            // none of them is bound.
            if (tableMarginLeft != null && tableMarginTop != null && tableMarginRight != null && tableMarginBottom != null)
            {
                Binder.BindNumberEdit(tableMarginLeft, this.Set, (int)ItemId.IDC_SPIN_Left, 10);
                Binder.BindNumberEdit(tableMarginTop, this.Set, (int)ItemId.IDC_SPIN_Top, 10);
                Binder.BindNumberEdit(tableMarginRight, this.Set, (int)ItemId.IDC_SPIN_Right, 10);
                Binder.BindNumberEdit(tableMarginBottom, this.Set, (int)ItemId.IDC_SPIN_Bottom, 10);
            }


            Check allowSpacingBetweenCells = Find(ItemId.IDC_CHECK_AllowSpacingBetweenCells.ToString(), true) as Check;
            Spin allowSpacingBetweenCells_cm = Find(ItemId.IDC_SPIN_AllowSpacingBetweenCells.ToString(), true) as Spin;
            if (allowSpacingBetweenCells != null && allowSpacingBetweenCells_cm != null)
            {
                Binder.BindCheck(allowSpacingBetweenCells, this.Set, (int)ItemId.IDC_CHECK_AllowSpacingBetweenCells, false);
                Binder.BindNumberEdit(allowSpacingBetweenCells_cm, this.Set, (int)ItemId.IDC_SPIN_AllowSpacingBetweenCells, 5);
                // The spacing spin starts disabled when the check's slot is 0. Both the check and
                // the spin share one handler, which reads the check by id, so it does not matter
                // which control fired.
                int checkval = this.Set.GetInt((int)ItemId.IDC_CHECK_AllowSpacingBetweenCells);
                if (checkval == 0)
                {
                    allowSpacingBetweenCells_cm.IsEnabled = false;
                }
                allowSpacingBetweenCells.Commanding += TableCellSpacing_Commanding;
                allowSpacingBetweenCells_cm.Commanding += TableCellSpacing_Commanding;
            }

            Radio leftToRightRadio = Find("IDC_RADIO_LeftToRight", true) as Radio;
            Radio rightToLeftRadio = Find("IDC_RADIO_RightToLeft", true) as Radio;
            if (leftToRightRadio != null && rightToLeftRadio != null)
            {
                // Only the left-to-right radio is bound to the direction slot; the right-to-left
                // radio just shares the handler.
                Binder.BindSelect(leftToRightRadio, this.Set, (int)ItemId.IDC_RADIO_BIDI, 5);
                leftToRightRadio.Commanding += TableBidi_Commanding;
                rightToLeftRadio.Commanding += TableBidi_Commanding;
            }

            // Must come after the alignment, arrangement and direction controls have their
            // starting state, because ChangeAlignState reads their checked flags. Passing -1 makes
            // it take the alignment from whichever button is checked.
            this.ChangeAlignState(-1);

            Button borderAndShading = Find(ItemId.IDC_BUTTON_BordersAndShading.ToString(), true) as Button;
            if (borderAndShading != null)
            {
                // Opens the border dialog through the application's command manager rather than
                // through this dialog's Set.
                borderAndShading.Commanding += bordersAndShading_Commanding;
            }
        }

        /// <summary>
        /// Wires the row tab: height check with its spin and rule combo, split-row and
        /// repeat-header checks, and the previous/next row buttons.
        /// </summary>
        private void InitRowtab()
        {
            // row 属性
            Check rowCheck = Find(ItemId.IDC_CHECK_RowHeight.ToString(), true) as Check;
            Spin rowSpin = Find(ItemId.IDC_SPIN_RowHeight.ToString(), true) as Spin;
            Combo rowCombo = Find(ItemId.IDC_COMBO_HeightRule.ToString(), true) as Combo;
            if (rowCheck != null && rowSpin != null && rowCombo != null)
            {
                // Read before binding. Any value of 0 or less disables both the spin and the
                // combo, so the indeterminate value -1 disables them just as 0 does.
                int val = this.Set.GetInt((int)ItemId.IDC_CHECK_RowHeight);
                if (val <= 0)
                {
                    rowSpin.IsEnabled = false;
                    rowCombo.IsEnabled = false;
                }

                Binder.BindCheck(rowCheck, this.Set, (int)ItemId.IDC_CHECK_RowHeight, false);
                Binder.BindNumberEdit(rowSpin, this.Set, (int)ItemId.IDC_SPIN_RowHeight, 10);
                Binder.BindSelect(rowCombo, this.Set, (int)ItemId.IDC_COMBO_HeightRule, 5);
                rowCheck.Commanding += RowHeightCheck_Commanding;

                // Set after BindCheck, so a slot of -1 ends with the check showing the
                // indeterminate (null) state rather than checked or unchecked.
                if (this.Set.GetInt((int)ItemId.IDC_CHECK_RowHeight) == -1)
                {
                    rowCheck.IsChecked = null;
                }
            }

            // allow RepeatHeader
            Check splitRow = Find(ItemId.IDC_CHECK_SplitRow.ToString(), true) as Check;
            Check repeatHeader = Find(ItemId.IDC_CHECK_RepeatHeader.ToString(), true) as Check;
            if (splitRow != null && repeatHeader != null)
            {
                Binder.BindCheck(splitRow, this.Set, (int)ItemId.IDC_CHECK_SplitRow, false);
                Binder.BindCheck(repeatHeader, this.Set, (int)ItemId.IDC_CHECK_RepeatHeader, false);

                if (this.Set.GetInt((int)ItemId.IDC_CHECK_SplitRow) == -1)
                {
                    splitRow.IsChecked = null;
                }

                // The repeat-header check may still show its value but is disabled unless the
                // enable flag is exactly 1.
                if (this.Set.GetInt((int)ItemId.IDC_Enable_RepeatHeader) != 1)
                {
                    repeatHeader.IsEnabled = false;
                }

                if (this.Set.GetInt((int)ItemId.IDC_CHECK_RepeatHeader) == -1)
                {
                    repeatHeader.IsChecked = null;
                }
            }

            // 按钮
            Button pervBtn = Find(ItemId.IDC_BUTTON_PreviousRow.ToString(), true) as Button;
            Button nextBtn = Find(ItemId.IDC_BUTTON_NextRow.ToString(), true) as Button;
            if (pervBtn != null && nextBtn != null)
            {
                // Both buttons share one handler, which tells them apart by Id.
                pervBtn.Commanding += RowSelectButton_Commanding;
                nextBtn.Commanding += RowSelectButton_Commanding;
            }
        }

        /// <summary>
        /// Wires the column tab the same way as the row tab: a width check that gates its spin, a
        /// -1 slot shown as indeterminate, and previous/next column buttons.
        /// </summary>
        private void InitColumnTab()
        {
            Check columnCheck = Find(ItemId.IDC_CHECK_ColumnWidth.ToString(), true) as Check;
            Spin colWidth = Find(ItemId.IDC_SPIN_ColumnWidth.ToString(), true) as Spin;
            if (columnCheck != null && colWidth != null)
            {
                int val = this.Set.GetInt((int)ItemId.IDC_CHECK_ColumnWidth);
                // 0 or -1 starts the width spin disabled, and ColWidthCheck_Commanding re-enables
                // it once the check becomes true.
                if (val <= 0)
                    colWidth.IsEnabled = false;

                Binder.BindCheck(columnCheck, this.Set, (int)ItemId.IDC_CHECK_ColumnWidth, false);
                Binder.BindNumberEdit(colWidth, this.Set, (int)ItemId.IDC_SPIN_ColumnWidth, 10);

                columnCheck.Commanding += ColWidthCheck_Commanding;
                if (this.Set.GetInt((int)ItemId.IDC_CHECK_ColumnWidth) == -1)
                {
                    columnCheck.IsChecked = null;
                }
            }

            // 按钮
            Button pervButton = Find(ItemId.IDC_BUTTON_PreviousColumn.ToString(), true) as Button;
            Button nextButon = Find(ItemId.IDC_BUTTON_NextColumn.ToString(), true) as Button;
            if (pervButton != null && nextButon != null)
            {
                pervButton.Commanding += ColumnSelectButon_Commanding;
                nextButon.Commanding += ColumnSelectButon_Commanding;
            }
        }

        /// <summary>
        /// Wires the cell tab: width check and spin, the three vertical-alignment buttons, wrap and
        /// fit checks, and the same-as-table flag that gates four cell margin spins.
        /// </summary>
        private void InitCellTab()
        {
            Check cellCheck = Find(ItemId.IDC_CHECK_CellWidth.ToString(), true) as Check;
            Spin cellSpin = Find(ItemId.IDC_SPIN_CellWidth.ToString(), true) as Spin;
            if (cellCheck != null && cellSpin != null)
            {
                int val = this.Set.GetInt((int)ItemId.IDC_CHECK_CellWidth);
                if (val <= 0)
                    cellSpin.IsEnabled = false;

                Binder.BindCheck(cellCheck, this.Set, (int)ItemId.IDC_CHECK_CellWidth, false);
                Binder.BindNumberEdit(cellSpin, this.Set, (int)ItemId.IDC_SPIN_CellWidth, 10);
                cellCheck.Commanding += CellWidthCheck_Commanding;

                if (this.Set.GetInt((int)ItemId.IDC_CHECK_CellWidth) == -1)
                {
                    cellCheck.IsChecked = null;
                }
            }

            //Valign 按钮
            Button alignTopBtn = Find("IDC_BUTTON_AlignTop", true) as Button;
            Button alignCenterBtn = Find("IDC_BUTTON_AlignCenter", true) as Button;
            Button alignBottomBtn = Find("IDC_BUTTON_AlignBottom", true) as Button;
            if (alignTopBtn != null && alignCenterBtn != null && alignBottomBtn != null)
            {
                alignTopBtn.Commanding += VAlignButon_Commanding;
                alignCenterBtn.Commanding += VAlignButon_Commanding;
                alignBottomBtn.Commanding += VAlignButon_Commanding;

                // Uses the codes 0 top, 1 center and 2 bottom, the same ones
                // VAlignButon_Commanding writes. Any other value, such as -1, leaves all three
                // buttons unchecked.
                int align = this.Set.GetInt((int)ItemId.IDC_BUTTON_VAlign);
                switch (align)
                {
                    case 0:
                        alignTopBtn.IsChecked = true;
                        break;
                    case 1:
                        alignCenterBtn.IsChecked = true;
                        break;
                    case 2:
                        alignBottomBtn.IsChecked = true;
                        break;
                }
            }

            // Wrap text & Fit text
            Check wrapTextCheck = Find(ItemId.IDC_CHECK_WrapText.ToString(), true) as Check;
            Check fitTextCheck = Find(ItemId.IDC_CHECK_FitText.ToString(), true) as Check;
            if (wrapTextCheck != null && fitTextCheck != null)
            {
                Binder.BindCheck(wrapTextCheck, this.Set, (int)ItemId.IDC_CHECK_WrapText, false);
                Binder.BindCheck(fitTextCheck, this.Set, (int)ItemId.IDC_CHECK_FitText, false);

                // A -1 slot makes the check indeterminate; each check is handled independently of
                // the other.
                if (this.Set.GetInt((int)ItemId.IDC_CHECK_WrapText) == -1)
                    wrapTextCheck.IsChecked = null;

                if (this.Set.GetInt((int)ItemId.IDC_CHECK_FitText) == -1)
                    fitTextCheck.IsChecked = null;
            }

            // SameAsTheWholeTable
            Check sameAsTheWholeTable = Find(ItemId.IDC_CHECK_SameAsTheWholeTable.ToString(), true) as Check;
            Spin cellmarginTop = Find(ItemId.IDC_SPIN_CellMarginTop.ToString(), true) as Spin;
            Spin cellmarginLeft = Find(ItemId.IDC_SPIN_CellMarginLeft.ToString(), true) as Spin;
            Spin cellmarginBottom = Find(ItemId.IDC_SPIN_CellMarginBottom.ToString(), true) as Spin;
            Spin cellmarginRight = Find(ItemId.IDC_SPIN_CellMarginRight.ToString(), true) as Spin;
            // Stays 0 when the same-as-table check is missing, so the margin spins then start
            // enabled.
            int sameMargin = 0;
            if (sameAsTheWholeTable != null)
            {
                sameMargin = this.Set.GetInt((int)ItemId.IDC_CHECK_SameAsTheWholeTable);
                // Only exactly 1 counts as checked. 0, -1 and any other value all show unchecked,
                // so this check is never put in the null state here.
                if (sameMargin == 1)
                {
                    sameAsTheWholeTable.IsChecked = true;
                }
                else
                {
                    sameAsTheWholeTable.IsChecked = false;
                }
                sameAsTheWholeTable.Commanding += CellMarginEnableCheck_Commanding;
            }

            if (cellmarginTop != null && cellmarginLeft != null && cellmarginBottom != null && cellmarginRight != null)
            {
                // When margins follow the whole table, all four spins start disabled;
                // CellMarginEnableCheck_Commanding flips them later.
                if (sameMargin == 1)
                {
                    cellmarginTop.IsEnabled = false;
                    cellmarginLeft.IsEnabled = false;
                    cellmarginBottom.IsEnabled = false;
                    cellmarginRight.IsEnabled = false;
                }

                Binder.BindNumberEdit(cellmarginTop, this.Set, (int)ItemId.IDC_SPIN_CellMarginTop, 10);
                Binder.BindNumberEdit(cellmarginLeft, this.Set, (int)ItemId.IDC_SPIN_CellMarginLeft, 10);
                Binder.BindNumberEdit(cellmarginBottom, this.Set, (int)ItemId.IDC_SPIN_CellMarginBottom, 10);
                Binder.BindNumberEdit(cellmarginRight, this.Set, (int)ItemId.IDC_SPIN_CellMarginRight, 10);

                // Each margin is tested on its own, and a negative stored float marks only that
                // spin as don't-care. For example, top at -1 and left at 0.2 set IsDontCare on the
                // top spin only.
                if (this.Set.GetFloat((int)ItemId.IDC_SPIN_CellMarginTop) < 0) { cellmarginTop.IsDontCare = true; }
                if (this.Set.GetFloat((int)ItemId.IDC_SPIN_CellMarginLeft) < 0) { cellmarginLeft.IsDontCare = true; }
                if (this.Set.GetFloat((int)ItemId.IDC_SPIN_CellMarginBottom) < 0) { cellmarginBottom.IsDontCare = true; }
                if (this.Set.GetFloat((int)ItemId.IDC_SPIN_CellMarginRight) < 0) { cellmarginRight.IsDontCare = true; }
            }
        }

        /// <summary>
        /// Binds the title and detail text boxes only when both exist; no handlers are attached, so
        /// their text moves through the binder alone.
        /// </summary>
        private void InitReplaceTextTab()
        {
            Edit replaceTextTitle = Find(ItemId.IDC_EDIT_ReplaceTextTitle.ToString(), true) as Edit;
            Edit replaceTextDetail = Find(ItemId.IDC_EDIT_ReplaceTextDetail.ToString(), true) as Edit;
            if (replaceTextTitle != null && replaceTextDetail != null)
            {
                Binder.BindEdit(replaceTextTitle, this.Set, (int)ItemId.IDC_EDIT_ReplaceTextTitle, false);
                Binder.BindEdit(replaceTextDetail, this.Set, (int)ItemId.IDC_EDIT_ReplaceTextDetail, false);
            }
        }

        /// <summary>
        /// Enables the width spin only when IsChecked is exactly true; false and the indeterminate
        /// null both disable it.
        /// </summary>
        private void TableWidthCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            if (check != null)
            {
                Spin widthEdit = Find(ItemId.IDC_SPIN_Width.ToString(), true) as Spin;
                if (check.IsChecked == true)
                {
                    widthEdit.IsEnabled = true;
                }
                else
                {
                    widthEdit.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Returns early when the sender is already checked, so clicking the current alignment
        /// writes nothing and does not recompute the indent state. Otherwise it writes the button's
        /// code (0 left, 1 center, 2 right) into the alignment slot; an unknown Id writes nothing
        /// and leaves align at 0.
        /// </summary>
        private void AlignButton_BindCommanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn == null || btn.IsChecked == true)
                return;

            int align = 0;
            switch (btn.Id)
            {
                case "IDC_BUTTON_Left":
                    this.Set.SetInt((int)ItemId.IDC_BUTTON_Align, 5, 0);
                    align = 0;
                    break;
                case "IDC_BUTTON_Center":
                    this.Set.SetInt((int)ItemId.IDC_BUTTON_Align, 5, 1);
                    align = 1;
                    break;
                case "IDC_BUTTON_Right":
                    this.Set.SetInt((int)ItemId.IDC_BUTTON_Align, 5, 2);
                    align = 2;
                    break;
            }

            // With arrangement nonzero (Around chosen), the same code is also stored in the ID_END
            // slot. For example, clicking Center while Around is on writes 1 to both slots.
            if (this.Set.GetInt((int)ItemId.IDC_BUTTON_arrange) != 0)
            {
                this.Set.SetInt((int)ItemId.ID_END, 5, align);
            }
            // Passing -1 makes ChangeAlignState derive the alignment from the buttons' checked
            // flags, not from the value just stored.
            this.ChangeAlignState(-1);
        }

        /// <summary>
        /// Enables the left-indent spin only when the table is aligned to the side its text
        /// direction starts from and Around is not checked. That means left-to-right with left
        /// alignment (0), or right-to-left with right alignment (2). For example, right-to-left,
        /// Right checked and Around unchecked enables it, while the same with Around checked
        /// disables it. If no alignment button is checked, align stays -1 and the spin is disabled.
        /// If any of the seven controls is missing, nothing changes.
        /// </summary>
        private void ChangeAlignState(int align)
        {
            Button pLeftBtn = Find("IDC_BUTTON_Left", true) as Button;
            Button pCenterBtn = Find("IDC_BUTTON_Center", true) as Button;
            Button pRightBtn = Find("IDC_BUTTON_Right", true) as Button;
            Spin pIndentFromLeftSpin = Find(ItemId.IDC_SPIN_IndentFromLeft.ToString(), true) as Spin;
            Radio pxBidiStatic = Find("IDC_RADIO_LeftToRight", true) as Radio;
            Radio pxBidiStatic2 = Find("IDC_RADIO_RightToLeft", true) as Radio;
            Button pAroundBtn = Find("IDC_BUTTON_Around", true) as Button;

            int nBidi = 0;

            if (pLeftBtn != null && pIndentFromLeftSpin != null && pCenterBtn != null && pRightBtn != null && pxBidiStatic != null && pxBidiStatic2 != null && pAroundBtn != null)
            {
                if (align == -1)
                {
                    if (pLeftBtn.IsChecked == true)
                        align = 0;
                    else if (pCenterBtn.IsChecked == true)
                        align = 1;
                    else if (pRightBtn.IsChecked == true)
                        align = 2;
                }

                // If neither radio is checked, nBidi stays 0 and the table is treated as
                // left-to-right.
                if (pxBidiStatic.IsChecked == true)
                    nBidi = 0;
                else if (pxBidiStatic2.IsChecked == true)
                    nBidi = 1;

                // Uses IsChecked == false, so an indeterminate Around button also falls through to
                // the disabling branch.
                if (nBidi == 0 && align == 0 && pAroundBtn.IsChecked == false)
                {
                    // Left Alignment
                    pIndentFromLeftSpin.IsEnabled = true;
                }
                else if (nBidi == 1 && align == 2 && pAroundBtn.IsChecked == false)
                {
                    // Right Alignment
                    pIndentFromLeftSpin.IsEnabled = true;
                }
                else
                {
                    pIndentFromLeftSpin.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Keeps None and Around mutually exclusive by setting both buttons by hand. It writes 0 or
        /// 1 into the arrangement slot and enables the position button only for Around. Clicking
        /// the button that is already checked changes no state.
        /// </summary>
        private void arrangeButton_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn == null) return;

            Button nothing = Find("IDC_BUTTON_None", true) as Button;
            Button around = Find("IDC_BUTTON_Around", true) as Button;
            Button tablePosition = Find(ItemId.IDC_BUTTON_TablePosition.ToString(), true) as Button;

            if (nothing != null && around != null && tablePosition != null)
            {
                switch (btn.Id)
                {
                    case "IDC_BUTTON_None":
                        if (nothing.IsChecked == false)
                        {
                            nothing.IsChecked = true;
                            around.IsChecked = false;
                            tablePosition.IsEnabled = false;
                            this.Set.SetInt((int)ItemId.IDC_BUTTON_arrange, 5, 0);
                        }
                        break;
                    case "IDC_BUTTON_Around":
                        if (around.IsChecked == false)
                        {
                            nothing.IsChecked = false;
                            around.IsChecked = true;
                            tablePosition.IsEnabled = true;
                            this.Set.SetInt((int)ItemId.IDC_BUTTON_arrange, 5, 1);
                        }
                        break;
                }

                // Runs for every click, including no-op ones, because whether Around is checked
                // decides whether the indent spin may be enabled.
                this.ChangeAlignState(-1);
            }
        }

        /// <summary>
        /// Lends this dialog's Set to TablePositionDlg, shows it, and takes the Set back
        /// afterwards. It then clears the dialog's reference before disposing the dialog.
        /// </summary>
        private void tablePositionButton_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn != null)
            {
                TablePositionDlg dlg = new TablePositionDlg(base.Engine);
                // Captures the ID_END slot before the dialog opens, so a change made inside it can
                // be detected afterwards.
                int oldAlign = this.Set.GetInt((int)ItemId.ID_END);

                dlg.Set = this.Set;
                dlg.ShowDialog();
                this.Set = dlg.Set;
                dlg.Set = null;

                int newAlign = this.Set.GetInt((int)ItemId.ID_END);

                // Only a changed value of 2 or less checks a button. For example, old 0 and new 2
                // checks Right. The other alignment buttons and the alignment slot are left as
                // they are, and a negative new value matches no branch.
                if (oldAlign != newAlign && newAlign <= 2)
                {
                    Button l = Find("IDC_BUTTON_Left", true) as Button;
                    Button c = Find("IDC_BUTTON_Center", true) as Button;
                    Button r = Find("IDC_BUTTON_Right", true) as Button;

                    if (l != null && newAlign == 0)
                    {
                        l.IsChecked = true;
                    }
                    else if (c != null && newAlign == 1)
                    {
                        c.IsChecked = true;
                    }
                    else if (r != null && newAlign == 2)
                    {
                        r.IsChecked = true;
                    }
                }

                dlg.Dispose();
            }
        }

        /// <summary>
        /// Looks up the border command by name and runs it through the engine's actor manager with
        /// a null argument; the sender is not inspected.
        /// </summary>
        private void bordersAndShading_Commanding(object sender, EventArgs e)
        {
            Command cmd = HwordApp.CommandManager.GetCommand("BorderDlg");
            base.Engine.ActorManager.Run(cmd, null);
        }

        /// <summary>
        /// Reads the check by id rather than from the sender, because both the check and the spin
        /// raise this handler. The spin is enabled only while the check is exactly true.
        /// </summary>
        private void TableCellSpacing_Commanding(object sender, EventArgs e)
        {
            Check check = Find(ItemId.IDC_CHECK_AllowSpacingBetweenCells.ToString(), true) as Check;
            Spin spin = Find(ItemId.IDC_SPIN_AllowSpacingBetweenCells.ToString(), true) as Spin;

            if (check != null && spin != null)
            {
                if (check.IsChecked == true)
                {
                    spin.IsEnabled = true;
                }
                else
                {
                    spin.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Mirrors a side alignment when the direction changes. Switching to left-to-right turns a
        /// checked Right into Left, and switching to right-to-left turns a checked Left into Right,
        /// while Center is untouched. Only button states change here; the alignment slot is not
        /// written.
        /// </summary>
        private void TableBidi_Commanding(object sender, EventArgs e)
        {
            Radio btn = sender as Radio;
            Button left = Find("IDC_BUTTON_Left", true) as Button;
            Button center = Find("IDC_BUTTON_Center", true) as Button;
            Button right = Find("IDC_BUTTON_Right", true) as Button;
            if (btn == null || left == null || right == null)
            {
                return;
            }

            if (btn.Id == "IDC_RADIO_LeftToRight")
            {
                if (right.IsChecked == true)
                {
                    left.IsChecked = true;
                    right.IsChecked = false;
                }
            }

            else if (btn.Id == "IDC_RADIO_RightToLeft")
            {
                if (left.IsChecked == true)
                {
                    right.IsChecked = true;
                    left.IsChecked = false;
                }
            }
            // Recomputed after any swap, so the indent spin reflects the new direction and
            // alignment pair.
            this.ChangeAlignState(-1);
        }

        /// <summary>
        /// Enables the row height spin and rule combo together only when the check is exactly true;
        /// false or indeterminate disables both.
        /// </summary>
        private void RowHeightCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            Spin spin = Find(ItemId.IDC_SPIN_RowHeight.ToString(), true) as Spin;
            Combo combo = Find(ItemId.IDC_COMBO_HeightRule.ToString(), true) as Combo;

            if (check != null && spin != null && combo != null)
            {
                if (check.IsChecked == true)
                {
                    spin.IsEnabled = true;
                    combo.IsEnabled = true;
                }
                else
                {
                    spin.IsEnabled = false;
                    combo.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Asks the active frame to move to the previous or next row; it returns without doing
        /// anything when no frame is active.
        /// </summary>
        private void RowSelectButton_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn != null)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return;

                // A fresh parameter set is built for each click and receives one unsigned value
                // under one key: 0 for the previous row or 1 for the next. The column buttons send
                // the same action with 2 and 3.
                HncParameterSetModule.HncParameterSet ps = new HncParameterSetModule.HncParameterSet(86);
                if (btn.Id == "IDC_BUTTON_PreviousRow")
                {
                    ps.SetUInt(512, 5, 0);
                    activeFrame.ExecuteSetAction(54852, ps);
                }
                else if (btn.Id == "IDC_BUTTON_NextRow")
                {
                    ps.SetUInt(512, 5, 1);
                    activeFrame.ExecuteSetAction(54852, ps);
                }
                // Disposed on every path after the frame check, including when the Id matches
                // neither button and no action was run.
                ps.Dispose();
                ps = null;
            }
        }

        /// <summary>
        /// Enables the column width spin only when the check is exactly true.
        /// </summary>
        private void ColWidthCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            Spin spin = Find(ItemId.IDC_SPIN_ColumnWidth.ToString(), true) as Spin;

            if (check != null && spin != null)
            {
                if (check.IsChecked == true)
                {
                    spin.IsEnabled = true;
                }
                else
                {
                    spin.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Same flow as RowSelectButton_Commanding, sending the same action with 2 for the previous
        /// column and 3 for the next.
        /// </summary>
        private void ColumnSelectButon_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn != null)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return;

                HncParameterSetModule.HncParameterSet ps = new HncParameterSetModule.HncParameterSet(86);
                if (btn.Id == "IDC_BUTTON_PreviousColumn")
                {
                    ps.SetUInt(512, 5, 2);
                    activeFrame.ExecuteSetAction(54852, ps);
                }
                else if (btn.Id == "IDC_BUTTON_NextColumn")
                {
                    ps.SetUInt(512, 5, 3);
                    activeFrame.ExecuteSetAction(54852, ps);
                }
                ps.Dispose();
                ps = null;
            }
        }

        /// <summary>
        /// Keeps the three vertical-alignment buttons mutually exclusive and writes 0, 1 or 2 into
        /// the VAlign slot, the same codes InitCellTab uses to pick the starting button. Clicking
        /// the already-checked button changes nothing.
        /// </summary>
        private void VAlignButon_Commanding(object sender, EventArgs e)
        {
            Button btnTop = Find("IDC_BUTTON_AlignTop", true) as Button;
            Button btnCenter = Find("IDC_BUTTON_AlignCenter", true) as Button;
            Button btnBottom = Find("IDC_BUTTON_AlignBottom", true) as Button;
            Button btn = sender as Button;

            switch (btn.Id)
            {
                case "IDC_BUTTON_AlignTop":
                    if (btnTop.IsChecked == false)
                    {
                        btnTop.IsChecked = true;
                        btnCenter.IsChecked = false;
                        btnBottom.IsChecked = false;
                        this.Set.SetInt((int)ItemId.IDC_BUTTON_VAlign, 5, 0);
                    }
                    break;
                case "IDC_BUTTON_AlignCenter":
                    if (btnCenter.IsChecked == false)
                    {
                        btnTop.IsChecked = false;
                        btnCenter.IsChecked = true;
                        btnBottom.IsChecked = false;
                        this.Set.SetInt((int)ItemId.IDC_BUTTON_VAlign, 5, 1);
                    }
                    break;
                case "IDC_BUTTON_AlignBottom":
                    if (btnBottom.IsChecked == false)
                    {
                        btnTop.IsChecked = false;
                        btnCenter.IsChecked = false;
                        btnBottom.IsChecked = true;
                        this.Set.SetInt((int)ItemId.IDC_BUTTON_VAlign, 5, 2);
                    }
                    break;
            }
        }

        /// <summary>
        /// Enables the cell width spin only when the check is exactly true.
        /// </summary>
        private void CellWidthCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            Spin spin = Find(ItemId.IDC_SPIN_CellWidth.ToString(), true) as Spin;

            if (check != null && spin != null)
            {
                if (check.IsChecked == true)
                {
                    spin.IsEnabled = true;
                }
                else
                {
                    spin.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// When the check is exactly true, it disables all four cell margin spins and writes 1 to
        /// the flag slot. When it is false or indeterminate, it enables them and writes 0. Those
        /// are the values InitCellTab reads back. Nothing happens unless the sender and all four
        /// spins are found.
        /// </summary>
        private void CellMarginEnableCheck_Commanding(object sender, EventArgs e)
        {
            Check sameAsTheWholeTable_cm = sender as Check;
            Spin cellmarginTop_cm = Find(ItemId.IDC_SPIN_CellMarginTop.ToString(), true) as Spin;
            Spin cellmarginLeft_cm = Find(ItemId.IDC_SPIN_CellMarginLeft.ToString(), true) as Spin;
            Spin cellmarginBottom_cm = Find(ItemId.IDC_SPIN_CellMarginBottom.ToString(), true) as Spin;
            Spin cellmarginRight_cm = Find(ItemId.IDC_SPIN_CellMarginRight.ToString(), true) as Spin;

            if (sameAsTheWholeTable_cm != null && cellmarginTop_cm != null && cellmarginLeft_cm != null && cellmarginBottom_cm != null && cellmarginRight_cm != null)
            {
                if (sameAsTheWholeTable_cm.IsChecked == true)
                {
                    cellmarginTop_cm.IsEnabled = false;
                    cellmarginLeft_cm.IsEnabled = false;
                    cellmarginBottom_cm.IsEnabled = false;
                    cellmarginRight_cm.IsEnabled = false;
                    this.Set.SetInt((int)ItemId.IDC_CHECK_SameAsTheWholeTable, 5, 1);
                }
                else
                {
                    cellmarginTop_cm.IsEnabled = true;
                    cellmarginLeft_cm.IsEnabled = true;
                    cellmarginBottom_cm.IsEnabled = true;
                    cellmarginRight_cm.IsEnabled = true;
                    this.Set.SetInt((int)ItemId.IDC_CHECK_SameAsTheWholeTable, 5, 0);
                }
            }
        }
        #endregion
    }
}
