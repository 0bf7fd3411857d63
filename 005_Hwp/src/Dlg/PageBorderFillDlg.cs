/*
 * Configures the page border and fill dialog. The constructor fills the fill-control id list,
 * forbids some list-building methods on certain combos and lists, and groups the four gradient
 * buttons. It also registers two check boxes and AllControls with the base dialog. At init, the
 * cell border fill group is collapsed. IsProcessCompatChecking then uses the id list to tie compat
 * checking of fill controls to the dialog id saved in Set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class PageBorderFillDlg : XControl.Dialog
    {
        public PageBorderFillDlg(Engine engine)
            : base(engine, "hwp_page_border_fill_dlg.xml", "PageBorderFillDlg")
        {
            // This must run before IsProcessCompatChecking is called, because that method skips
            // the list test while fill_CompatItems is null.
            InitCompatItems();
            AddForbiddenMethod("PageBorderDlg::IDC_COMBO_PAGEBF_LINE_WIDTH", "InsertItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "InsertItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_LIST_GRADTYPE", "AddString");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_FILLAREA", "AddString");
            // The four gradient buttons share group value 1.
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD1", 1);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD2", 1);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD3", 1);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD4", 1);

            AddNormalButton("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
            AddNormalButton("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");

            AddVisibilityCollapseControl(AllControls);
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            // The cell border fill group is collapsed every time this dialog initializes.
            View cellBorderFillGroup = Find("IDC_CellBorderFillGroup", true);
            cellBorderFillGroup.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Ids of the fill widgets whose compat check depends on which dialog id was saved. The
        /// list is null until InitCompatItems runs.
        /// </summary>
        private List<String> fill_CompatItems
        {
            get;
            set;
        }

        private void InitCompatItems()
        {
            // The null check means a repeated call keeps the existing list instead of adding the
            // ids a second time.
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
        /// Returns true for a null or empty dlgId and for any widget not in the list. For a listed
        /// widget, it returns true only if dlgId equals the string stored at key 28929 of Set.
        /// </summary>
        public override Boolean IsProcessCompatChecking(String dlgId, Hnc.Controls.Widgets.Widget widget)
        {
            if (dlgId == null || dlgId.Length == 0)
            {
                return true;
            }
            if (fill_CompatItems != null && fill_CompatItems.Contains(widget.Id) == true)
            {
                // With no Set, saveId is empty, so a listed widget with any non-empty dlgId
                // returns false. Example: widget DrawObjFillDlg::IDC_SPIN_SLOPE with dlgId "A" and
                // saved id "B" gives false; with saved id "A" it gives true.
                String saveId = Set == null ? String.Empty : Set.GetString(28929);
                if (dlgId != saveId)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
