/*
 * Cell border and fill dialog that reuses controls of the border, fill and diagonal pages laid out
 * in one XML file. The constructor registers per-control rules with the base Dialog: method names
 * blocked on certain combos and lists, a cloned button, numbered radio groups and controls to
 * collapse. After the base initialization, OnInitDialog collapses a few labels and groups, and
 * OnUserDefinedMethod swaps the two copies of the outer-border button when it handles the
 * cell-zone method. IsProcessCompatChecking uses three id lists, filled by InitCompatItems, to
 * accept listed controls only for the dialog id stored in the parameter set for their list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 셀 테두리/배경 대화상자
    /// </summary>
    internal sealed class CellBorderFillDlg : Hwp.XControl.Dialog
    {
        public CellBorderFillDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_cell_border_dlg.xml", "CellBorderFillDlg")
        {
            // Radio group counter: the gradient buttons get 0, then the backslash, slash and
            // centre-line pattern buttons get 1, 2 and 3 after each increment, so buttons
            // registered with the same number share a group number.
            int radioGroup = 0;    // 그룹 고유값

            // Builds the three compatibility lists before any rule is registered; a list that
            // already exists is left as it is.
            InitCompatItems();

            // 테두리
            AddForbiddenMethod("CellBorderDlg::IDC_COMBO_CELLBF_LINE_WIDTH", "InsertItem");
            // The outer-border button is registered as a clone; OnUserDefinedMethod later reaches
            // its copies by the ids with #1 and #2 appended.
            AddCloneControl("CellBorderDlg::IDC_BTN_CELLBF_OUTER");

            // 채우기
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "AddItem");
            // The hatch style combo blocks both AddItem and InsertItem, while the line width
            // combos block only InsertItem and the gradient type list and fill area combo block
            // only AddString.
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "InsertItem");

            AddForbiddenMethod("DrawObjFillDlg::IDC_LIST_GRADTYPE", "AddString");

            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_FILLAREA", "AddString");

            // The four gradient buttons share group 0.
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD1", radioGroup);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD2", radioGroup);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD3", radioGroup);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD4", radioGroup);

            // The picture fill check and the include-in-document check are each registered both as
            // a normal button and as a collapsible control.
            AddNormalButton("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");

            AddNormalButton("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");

            // The diagonal page's line width combo gets the same InsertItem block as the border
            // page's combo.
            AddForbiddenMethod("CellDiagonalDlg::IDC_COMBO_CELLBF_LINE_WIDTH", "InsertItem");

            // 대각선 무늬
            radioGroup++;
            // Backslash pattern buttons 0 to 8 share group 1.
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH0", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH1", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH2", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH3", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH4", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH5", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH6", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH7", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH8", radioGroup);

            radioGroup++;
            // Slash pattern buttons 0 to 8 share group 2.
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH0", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH1", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH2", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH3", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH4", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH5", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH6", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH7", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH8", radioGroup);

            radioGroup++;
            // Centre-line buttons 0 to 3 share group 3.
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE0", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE1", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE2", radioGroup);
            AddGroupButton("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE3", radioGroup);

            // The base Dialog's AllControls value is registered as a collapse target after all the
            // named controls.
            AddVisibilityCollapseControl(Hwp.XControl.Dialog.AllControls);
        }

        /// <summary>
        /// Runs the base initialization first so that Find can reach the loaded controls, then
        /// collapses the alpha label, the page apply label and the separator, apply and area
        /// groups.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // xml 에 클론으로 정의된 부분은 수정시에 반영이 안되기 때문에..                
            Find("DrawObjFillDlg::IDC_STATIC_ALPHA").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            Find("DrawObjFillDlg::IDC_STATIC_BF_APPLY_PAGE").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

            Find("IDC_BorderFillSeparator").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            Find("IDC_BorderFillApplyGroup").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            Find("IDC_BorderFillAreaGroup").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
        }

        /// <summary>
        /// Handles only UDM_RealyoutForCellZone, hiding copy #1 and showing copy #2 of the
        /// outer-border button and returning true; any other method name returns false and changes
        /// nothing, and args and result are never read or written.
        /// </summary>
        protected override bool OnUserDefinedMethod(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            if (method == "UDM_RealyoutForCellZone")
            {
                // 셀 영역에서는 >> 버튼을 숨기고 << 버튼을 보인다
                Find("CellBorderDlg::IDC_BTN_CELLBF_OUTER#1").Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;     // 숨기기(>>) 
                Find("CellBorderDlg::IDC_BTN_CELLBF_OUTER#2").Visibility = Hnc.Controls.AttrType.Visibility.Visible;       // 보이기(<<)
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ids of diagonal-page controls checked against the stored diagonal dialog id; null until
        /// InitCompatItems fills it.
        /// </summary>
        private List<string> diagonal_CompatItems
        {
            get;
            set;
        }

        /// <summary>
        /// Ids of border-page controls checked against the stored border dialog id.
        /// </summary>
        private List<string> border_CompatItems
        {
            get;
            set;
        }

        /// <summary>
        /// Ids of fill-page controls checked against the stored fill dialog id.
        /// </summary>
        private List<string> fill_CompatItems
        {
            get;
            set;
        }

        /// <summary>
        /// Fills each list only while it is null, so repeated calls keep the first contents. Every
        /// id carries its page prefix, CellDiagonalDlg, CellBorderDlg or DrawObjFillDlg, so the
        /// three lists share no entry.
        /// </summary>
        private void InitCompatItems()
        {
            // 하위버전 호환을 위해 구버전 대화상자에서만 처리할 컨트롤들을 추가해놓는다.
            if (diagonal_CompatItems == null)
            {
                diagonal_CompatItems = new List<string>();

                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BOARDER_PICKER");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_COMBO_CELLBF_LINE_WIDTH");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_CELLBF_LINE_COLOR");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH1");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH2");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH3");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH4");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH5");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH6");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH7");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH8");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_SLASH4");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH1");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH2");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH3");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH4");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH5");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH6");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH7");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_BACKSLASH8");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE1");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE2");
                diagonal_CompatItems.Add("CellDiagonalDlg::IDC_BTN_CELLBF_CENTERLINE3");
            }

            if (border_CompatItems == null)
            {
                border_CompatItems = new List<string>();

                border_CompatItems.Add("CellBorderDlg::IDC_BOARDER_PICKER");
                border_CompatItems.Add("CellBorderDlg::IDC_COMBO_CELLBF_LINE_WIDTH");
                border_CompatItems.Add("CellBorderDlg::IDC_CELLBF_LINE_COLOR");
                border_CompatItems.Add("CellBorderDlg::IDC_CHECK_CELLBF_97UI");
            }

            if (fill_CompatItems == null)
            {
                fill_CompatItems = new List<string>();

                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_WINDOW_BRUSH");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FILL_FACECOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FILL_HATCHCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_GRADATION");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FIRSTCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_LASTCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_LIST_GRADTYPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD1");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD2");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD3");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD4");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_WIDTH_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_HEIGHT_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_SLOPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_STEP");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_STEP_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_FILE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_OPEN_IMAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_FILLTYPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_EFFECT");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_BRIGHTNESS");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_CONTRAST");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBF_APPLYPAGE_ODD");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBF_APPLYPAGE_EVEN");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBG_EXCLUDE_1STPAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBG_ONLY1STPAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_FILLAREA");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_WATERMARK");
            }
        }

        /// <summary>
        /// A null or empty dlgId, or a widget whose Id is in no list, gives true; a listed widget
        /// gives true only when dlgId equals the string the parameter set holds for that list. For
        /// example, CellBorderDlg::IDC_CHECK_CELLBF_97UI is compared with Set.GetString(0x7102) and
        /// yields false for any other id.
        /// </summary>
        public override bool IsProcessCompatChecking(string dlgId, Hnc.Controls.Widgets.Widget widget)
        {
            // An empty or null id skips every list lookup and accepts the widget.
            if (dlgId == null || dlgId.Length == 0)
                return true;

            // 구버전 대각선
            if (diagonal_CompatItems != null && diagonal_CompatItems.Contains(widget.Id))
            {
                // With no parameter set the expected id is empty, and since dlgId is non-empty at
                // this point, a listed widget is then rejected; the border and fill branches below
                // work the same way.
                string old = Set == null ? string.Empty : Set.GetString(0x7103);        // 구버전 대각선 대화상자
                if (dlgId != old)
                    return false;
            }
            // 구버전 테두리
            else if (border_CompatItems != null && border_CompatItems.Contains(widget.Id))
            {
                string old = Set == null ? string.Empty : Set.GetString(0x7102);      // 구버전 테두리 대화상자
                if (dlgId != old)
                    return false;
            }
            // 구버전 채우기
            else if (fill_CompatItems != null && fill_CompatItems.Contains(widget.Id))
            {
                string old = Set == null ? string.Empty : Set.GetString(0x7101);      // 구버전 채우기 대화상자
                if (dlgId != old)
                    return false;
            }

            // Unlisted widgets, and listed widgets whose dialog id matched, end here.
            return true;
        }
    }
}
