/*
 * Table border dialog built on a layout whose controls carry other dialogs' id prefixes
 * (TableBorderDlg::, DrawObjFillDlg::). Before the dialog opens, the constructor registers
 * forbidden item methods on the combos and list, puts the four gradient buttons in one group, and
 * marks the picture and include-in-document check boxes and all controls as collapsible.
 * OnInitDialog then collapses six alpha, apply-page and grouping controls once the base setup has
 * run.
 */
using Hnc.Controls;
using Hwp.XControl;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Dlg
{
    // 표 테두리 지정 대화상자
    internal sealed class SheetTableBorderDlg : Hwp.XControl.Dialog
    {
        // 컨트롤에 item을 추가하는 함수를 사용할 수 없도록 설정한다.
        public SheetTableBorderDlg(Engine engine) : base(engine, "hwp_table_border_dlg.xml", "SheetTableBorderDlg")
        {
            // All four gradient buttons are registered with this same id so they form a single
            // group.
            int nGroupID = 1;

            AddForbiddenMethod("TableBorderDlg::IDC_COMBO_TBF_LINE_WIDTH", "InsertItem");

            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "AddItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "InsertItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_LIST_GRADTYPE", "AddString");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_FILLAREA", "AddString");

            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD1", nGroupID);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD2", nGroupID);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD3", nGroupID);
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD4", nGroupID);

            AddNormalButton("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");

            AddNormalButton("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");

            AddVisibilityCollapseControl(Hwp.XControl.Dialog.AllControls);
        }

        // 대화상자 컨트롤들 visibility 조정.
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Applied after base.OnInitDialog, so these are the last visibility settings made to
            // these controls during setup.
            Find("DrawObjFillDlg::IDC_STATIC_ALPHA", true).Visibility = AttrType.Visibility.COLLAPSE;
            Find("DrawObjFillDlg::IDC_STATIC_BF_APPLY_PAGE", true).Visibility = AttrType.Visibility.COLLAPSE;
            Find("IDC_BorderFillSeparator", true).Visibility = AttrType.Visibility.COLLAPSE;
            Find("IDC_BorderFillApplyGroup", true).Visibility = AttrType.Visibility.COLLAPSE;
            Find("IDC_BorderFillAreaGroup", true).Visibility = AttrType.Visibility.COLLAPSE;
            Find("IDC_CellBorderFillGroup", true).Visibility = AttrType.Visibility.COLLAPSE;
        }
    }
}
