/*
 * Row and column swap dialog whose constructor puts its six IDC_RADIO_TABLESWAP buttons in group
 * 1, so the base Dialog treats them as one group; it adds no other behavior.
 */
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 행 열 교체 대화상자
    internal sealed class TableSwapDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public TableSwapDlg(Engine engine) : base(engine, "hwp_table_swap_dlg.xml", "TableSwapDlg")
        {
            AddGroupButton("IDC_RADIO_TABLESWAP_Y", 1);
            AddGroupButton("IDC_RADIO_TABLESWAP_X", 1);
            AddGroupButton("IDC_RADIO_TABLESWAP_XY", 1);
            AddGroupButton("IDC_RADIO_TABLESWAP_R270", 1);
            AddGroupButton("IDC_RADIO_TABLESWAP_R180", 1);
            AddGroupButton("IDC_RADIO_TABLESWAP_R90", 1);
        }
    }
}
