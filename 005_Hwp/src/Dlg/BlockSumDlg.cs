using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블록 합계 대화상자 생성,컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlockSumDlg : Hwp.XControl.Dialog
    {
        public BlockSumDlg(Engine engine)
            : base(engine, "hwp_block_sum_dlg.xml", "BlockSumDlg")
        {
            // The paste button is collapsed rather than hidden, so the layout closes the gap it
            // leaves.
            AddVisibilityCollapseControl("IDC_BUTTON_PASTE");
        }
    }
}
