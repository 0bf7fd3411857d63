/*
 * Sets up the paragraph shape dialog by grouping its radio buttons and forbidding InsertItem on
 * two border-fill combos.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class ParaDlg : XControl.Dialog
    {
        public ParaDlg(Engine engine)
            : base(engine, "hwp_parahape_dlg.xml", "ParaDlg")
        {
            // The six alignment radios share group 1, which keeps them apart from the heading
            // radios below.
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_MIXED", 1);
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_LEFT", 1);
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_CENTER", 1);
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_RIGHT", 1);
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_BALANCE", 1);
            AddGroupButton("ParaShapeDlg::IDC_RADIO_ALIGNMENT_BALANCE_SPACE", 1);
            // The four heading-type radios use group 2, a set separate from alignment.
            AddGroupButton("ParaShapeExDlg::IDC_RADIO_HEADING_NONE", 2);
            AddGroupButton("ParaShapeExDlg::IDC_RADIO_HEADING_OUTLINENUM", 2);
            AddGroupButton("ParaShapeExDlg::IDC_RADIO_HEADING_NUM", 2);
            AddGroupButton("ParaShapeExDlg::IDC_RADIO_HEADING_BULLET", 2);
            // InsertItem is forbidden on the line width combo and the hatch style combo.
            AddForbiddenMethod("ParaShapeBorderFillDlg::IDC_COMBO_PARABF_LINE_WIDTH", "InsertItem");
            AddForbiddenMethod("ParaShapeBorderFillDlg::IDC_COMBO_PARABF_HATCHSTYLE", "InsertItem");
        }
    }
}
