using Hnc.Controls.Views;
using Hword.Dlg;

namespace Hword.Actor.View
{
    /// <summary>
    /// 창 목록 다이얼로그 축
    /// </summary>
    class WindowListDlgActor : HwordFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // 대화상자를 엶

            // 대화상자 객체를 생성
            WindowListDlg dlg = new WindowListDlg( HwordApp.ControlEngine);
            // 대화상자가 닫힐 때까지 대기
            dlg.ShowDialog();
            // 대화상자를 해제
            dlg.Dispose();
            return true;
        }
    }
}
