/*
 * Handles the line-grid tab of the paper dialog, which has three grid types: none (0), lines (1)
 * and lines plus characters (2). Loading reads the stored grid spacings, picks the grid type and
 * calls ModifyPaperGrid. That method works out the usable page width and height, which are shared
 * in fields, sets the allowed count and spacing ranges, and fills in the spacings. After that,
 * OnUpdateUI keeps each count and its spacing in step by dividing the usable size. Saving writes
 * spacings only for the grid types that use them. Paragraphs are snapped to the grid on confirm
 * only if the user changed the grid type.
 */
using System;

using Hwp.XControl;
using Hnc.Controls.Native;

namespace Hwp.Dlg
{
    /// <summary>
    /// 편집용지 대화 상자의 줄/칸 격자 탭 정보입니다.
    /// </summary>
    internal sealed class SetupPaperDlg_LineGrid : PropertyPage
    {
        /// <summary>
        /// Chooses whether ModifyPaperGrid keeps the current counts or loads the stored spacings.
        /// </summary>
        private enum ModifyType
        {
            ItemCount = 0,
            ItemSpacing = 1,
        };

        #region #Fields

        /// <summary>
        /// Usable width and height from ModifyPaperGrid: the page size minus margins and gutter,
        /// swapped for landscape. OnUpdateUI divides these to convert counts and spacings, so they
        /// give 0 until ModifyPaperGrid has run.
        /// </summary>
        private int m_PageWidth;

        private int m_PageHeight;

        /// <summary>
        /// Default font size and line spacing read from the default style; together they set the
        /// lower bound for line spacing and character spacing.
        /// </summary>
        private int m_DefFontSize;

        private int m_DefLineSpacing;

        /// <summary>
        /// Set only by the grid-type change handler, so loading the dialog by itself does not
        /// trigger snapping in OnConfirmed.
        /// </summary>
        private bool m_GridTypeChangedByUser = false;

        private AbstractControl m_GridType;
        private AbstractControl m_LineCount;
        private AbstractControl m_LineSpacing;
        private AbstractControl m_CharCount;
        private AbstractControl m_CharSpacing;
        private AbstractControl m_ApplyTo;
        private AbstractControl m_WongojiFormat;

        #endregion

        #region #implement

        public override string GetId()
        {
            return SetupPaperDlg.PaperGridPage;
        }

        protected override void OnInitControls(ControlEventManager eventManager)
        {
            base.OnInitControls(eventManager);

            // The grid-type control is found through the first radio ID, and its SelectedIndex
            // reports which of the three radios is chosen.
            m_GridType = AbstractControlGroup.Get(SetupPaperDlg.IDC_RADIO_DOCUMENT_NO_GRID);
            m_LineCount = AbstractControlGroup.Get(SetupPaperDlg.IDC_SPIN_LINE_PER_PAGE);
            m_LineSpacing = AbstractControlGroup.Get(SetupPaperDlg.IDC_COMBOSPIN_LINE_PITCH);
            m_CharCount = AbstractControlGroup.Get(SetupPaperDlg.IDC_SPIN_SNAPS_PER_LINE);
            m_CharSpacing = AbstractControlGroup.Get(SetupPaperDlg.IDC_COMBOSPIN_CHAR_PITCH);
            m_ApplyTo = AbstractControlGroup.Get(SetupPaperDlg.PaperGridPage + "::IDC_COMBO_APPLYTO");
            m_WongojiFormat = AbstractControlGroup.Get(SetupPaperDlg.PaperGridPage + "::IDC_CHECK_WONGOJI_FORMAT");

            // The change handler only records that the user touched the grid type; the enable and
            // disable work runs through the GridTypeChanged update tag.
            eventManager.AddHandler(m_GridType, new ControlEventHandler(OnChangeGridType));

            eventManager.AddUpdateUI(m_GridType, null, SetupPaperDlg.Tag.GridTypeChanged, null);
            eventManager.AddUpdateUI(m_LineCount, null, SetupPaperDlg.Tag.LineCountChanged, null);
            eventManager.AddUpdateUI(m_LineSpacing, null, SetupPaperDlg.Tag.LineSpacingChanged, null);
            eventManager.AddUpdateUI(m_CharCount, null, SetupPaperDlg.Tag.CharCountChanged, null);
            eventManager.AddUpdateUI(m_CharSpacing, null, SetupPaperDlg.Tag.CharSpacingChanged, null);
            
        }

        protected override void OnInitPage()
        {
            base.OnInitPage();
            // With the TFOffice option, the Wongoji format check box is collapsed.
            if (Engine.Framework.IsOption("TFOffice"))
            {
                m_WongojiFormat.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
        }


        protected override void OnBindData(ParameterSetBinder binder)
        {
            base.OnBindData(binder);
            binder.BindCheckable(m_WongojiFormat, ParameterSetID.PID_SECTION_DEF_WONGOJI_FORMAT);
        }


        protected override bool OnUpdateData(bool saveAndValidate)
        {
            // The apply-to range is handled in both directions before the grid values are read or
            // written.
            SectionHelper.UpdateDataForApplyTo(Native, saveAndValidate, Set, m_ApplyTo);
            if (saveAndValidate)
            {
                // Both spacings are first saved as 0, so "no grid" stores zeros. Line spacing is
                // written for types 1 and 2, and character spacing only for type 2. A don't-care
                // field keeps its 0.
                int selIndex = m_GridType.SelectedIndex;

                // 그리드
                Set.SetInt((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING, Hnc.Controls.NumericType.SPIN, 0);
                Set.SetInt((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING, Hnc.Controls.NumericType.SPIN, 0);
                if (selIndex == 1 || selIndex == 2)
                {
                    if (!m_LineSpacing.IsDontCare)
                        Set.SetInt((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING, Hnc.Controls.NumericType.SPIN, (int)m_LineSpacing.CurrentValue);
                }

                if (selIndex == 2 && !m_CharSpacing.IsDontCare)
                    Set.SetInt((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING, Hnc.Controls.NumericType.SPIN, (int)m_CharSpacing.CurrentValue);
            }
            else
            {
                // The grid type is derived from the stored values: a nonzero character spacing
                // gives 2, else a nonzero line spacing gives 1, else 0.
                int selIndex = 0;
                if (Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING) != 0)
                    selIndex = 2;
                else if (Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING) != 0)
                    selIndex = 1;

                m_GridType.SelectedIndex = selIndex;

                // When an item is missing from the set, both its count and its spacing are shown
                // as don't-care instead of a value.
                if (Set.ItemExist((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING))
                {
                    if (m_LineCount.IsDontCare)
                        m_LineCount.IsDontCare = false;
                    if (m_LineSpacing.IsDontCare)
                        m_LineSpacing.IsDontCare = false;

                    int gap = Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING);
                    m_LineSpacing.Value = gap;
                }
                else
                {
                    m_LineCount.IsDontCare = true;
                    m_LineSpacing.IsDontCare = true;
                }

                if (Set.ItemExist((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING))
                {
                    if (m_CharCount.IsDontCare)
                        m_CharCount.IsDontCare = false;
                    if (m_CharSpacing.IsDontCare)
                        m_CharSpacing.IsDontCare = false;

                    int gap = Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING);
                    m_CharSpacing.Value = gap;
                }
                else
                {
                    m_CharCount.IsDontCare = true;
                    m_CharSpacing.IsDontCare = true;
                }

                // Runs after the spacings are loaded, so the ranges and the derived counts are
                // based on the current layout.
                ModifyPaperGrid(ModifyType.ItemSpacing);
            }

            return base.OnUpdateData(saveAndValidate);
        }

        protected override void OnUpdateUI(string tag)
        {
            // Line controls are enabled for types 1 and 2, and character controls only for type 2.
            if (tag == DialogActivated || tag == SetupPaperDlg.Tag.GridTypeChanged)
            {
                int selIndex = m_GridType.SelectedIndex;
                bool isLineGrid = (selIndex == 1 || selIndex == 2);
                bool isCharGrid = (selIndex == 2);

                AbstractControlGroup.Get(SetupPaperDlg.IDC_STATIC_LINE_PER_PAGE).IsEnabled = isLineGrid;
                m_LineCount.IsEnabled = isLineGrid;
                AbstractControlGroup.Get(SetupPaperDlg.IDC_STATIC_LINE_PITCH).IsEnabled = isLineGrid;
                m_LineSpacing.IsEnabled = isLineGrid;

                AbstractControlGroup.Get(SetupPaperDlg.IDC_STATIC_SNAPS_PER_LINE).IsEnabled = isCharGrid;
                m_CharCount.IsEnabled = isCharGrid;
                AbstractControlGroup.Get(SetupPaperDlg.IDC_STATIC_CHAR_PITCH).IsEnabled = isCharGrid;
                m_CharSpacing.IsEnabled = isCharGrid;
            }

            if (tag == SetupPaperDlg.Tag.LineCountChanged)
            {
                int count = (int)m_LineCount.CurrentValue;
                if (count > 0)
                {
                    // If the height divides evenly, it is reduced by 1 so that count times spacing
                    // stays below the height: height 1000 with count 10 gives 999/10 = 99 and 990
                    // < 1000, while height 1005 gives 100.
                    int height = m_PageHeight;
                    if (height % count == 0)
                        --height;
                    int spacing = height / count;
                    m_LineSpacing.Value = spacing;
                }
            }

            if (tag == SetupPaperDlg.Tag.LineSpacingChanged)
            {
                int spacing = (int)m_LineSpacing.CurrentValue;
                if (spacing > 0)
                {
                    // Counts are rounded down by integer division, for example 1000/99 = 10. A
                    // zero or negative value is ignored, which avoids division by zero.
                    int count = m_PageHeight / spacing;
                    m_LineCount.Value = count;
                }
            }

            if (tag == SetupPaperDlg.Tag.CharCountChanged)
            {
                int count = (int)m_CharCount.CurrentValue;
                if (count > 0)
                {
                    // Character spacing is the usable width divided by the count, rounded down:
                    // width 40000 with 40 characters gives 1000.
                    int spacing = m_PageWidth / count;
                    m_CharSpacing.Value = spacing;
                }
            }

            if (tag == SetupPaperDlg.Tag.CharSpacingChanged)
            {
                int spacing = (int)m_CharSpacing.CurrentValue;
                if (spacing > 0)
                {
                    int count = m_PageWidth / spacing;
                    m_CharCount.Value = count;
                }
            }

        }

        public override void OnConfirmed()
        {
            // Snapping to the grid is applied only when the user changed the grid type during this
            // session and then chose a line grid.
            if (m_GridTypeChangedByUser)
            {
                int selIndex = m_GridType.SelectedIndex;
                if (selIndex == 1 || selIndex == 2)
                    ParaShapeHelper.SetSnapToGrid(Native);
            }
        }

        #endregion


        #region #private

        private void OnChangeGridType(string id, string eventName)
        {
            m_GridTypeChangedByUser = true;
        }

        /// <summary>
        /// Returns false without changing the ranges when the paper layout is don't-care or the
        /// default style cannot be read.
        /// </summary>
        private bool ModifyPaperGrid(ModifyType type)
        {

            HWPPAPERINFO item = PaperLayoutHelper.CreatePaperLayoutInfo(Set);

            if (PaperLayoutHelper.IsDontcarePaperLayout(item, true))
                return false;

            // In landscape the stored length and width swap roles, so the page height comes from
            // the width.
            if (item.landscape != 0)
            {
                m_PageWidth = item.pagelen;
                m_PageHeight = item.pagewid;
            }
            else
            {
                m_PageWidth = item.pagewid;
                m_PageHeight = item.pagelen;
            }

            // Left and right margins come off the width; top and bottom margins plus header and
            // footer come off the height.
            m_PageWidth -= (item.leftmargin + item.rightmargin);
            m_PageHeight -= (item.topmargin + item.bottommargin + item.headerlen + item.footerlen);

            // Gutter type 2 takes the gutter from the height; any other type takes it from the
            // width.
            if (item.guttertype == 2)
                m_PageHeight -= item.gutterlen;
            else
                m_PageWidth -= item.gutterlen;

            if (StyleHelper.GetDefaulStyleInfo(Native, ref m_DefFontSize, ref m_DefLineSpacing) == false)
                return false;

            int maxValue = 32767;
            // The smallest line spacing is the larger of the font size and the default line
            // spacing capped at 10 points, and the most lines is the height divided by it. For
            // example, a minimum of 1000 in a height of 50000 allows up to 50 lines.
            int count = m_PageHeight / Math.Max(m_DefFontSize, Math.Min(m_DefLineSpacing, ValueHelper.POINT_TO_HWPUNIT(10)));
            // For heights above 32767, divide raises the minimum count so that the largest
            // spacing, height/divide, stays at most 32767. For example, height 70000 gives
            // 70000/32767 + 1 = 3 and a largest spacing of 23333.
            int divide = m_PageHeight > maxValue ? Math.Max(1, m_PageHeight / maxValue + 1) : 1;
            int value = -1;

            if (type == ModifyType.ItemCount)
                value = (int)m_LineCount.CurrentValue;

            m_LineCount.SetRange(divide, count);
            m_LineSpacing.SetRange(Math.Max(m_DefFontSize, Math.Min(m_DefLineSpacing, ValueHelper.POINT_TO_HWPUNIT(10))), m_PageHeight / divide);

            if (type == ModifyType.ItemCount && value != -1)
            {
                value = ValueHelper.GetValidValue(value, divide, count);
                m_LineCount.Value = value;
                OnUpdateUI(SetupPaperDlg.Tag.LineCountChanged);
            }

            // The range for character counts follows the same pattern with the usable width, using
            // the font size as the smallest spacing; divide is also capped at the 10-point value.
            count = m_PageWidth / m_DefFontSize;
            divide = m_PageWidth > maxValue ? Math.Max(1, m_PageWidth / maxValue + 1) : 1;
            divide = Math.Min(divide, ValueHelper.POINT_TO_HWPUNIT(10));
            value = -1;

            if (type == ModifyType.ItemCount)
                value = (int)m_CharCount.CurrentValue;

            m_CharCount.SetRange(divide, count);
            m_CharSpacing.SetRange(m_DefFontSize, m_PageWidth / divide);



            if (type == ModifyType.ItemCount && value != -1)
            {
                value = ValueHelper.GetValidValue(value, divide, count);
                m_CharCount.Value = value;
                OnUpdateUI(SetupPaperDlg.Tag.CharCountChanged);
            }

            // A stored spacing of 0 means no grid, so the field falls back to the default line
            // spacing, or to twice the font size for characters. Each OnUpdateUI call then derives
            // the matching count.
            if (type == ModifyType.ItemSpacing)
            {
                int gap = Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_LINE_GRID_SPACING);
                if (gap == 0)
                    gap = m_DefLineSpacing;

                m_LineSpacing.Value = gap;
                OnUpdateUI(SetupPaperDlg.Tag.LineSpacingChanged);

                gap = Set.GetInt((int)ParameterSetID.PID_SECTION_DEF_CHAR_GRID_SPACING);
                if (gap == 0)
                    gap = m_DefFontSize * 2;

                m_CharSpacing.Value = gap;
                OnUpdateUI(SetupPaperDlg.Tag.CharSpacingChanged);
            }

            return true;
        }

        #endregion
    }
}
