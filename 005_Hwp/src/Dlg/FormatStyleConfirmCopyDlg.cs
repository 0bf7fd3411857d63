using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 스타일 모두 복사할건지 묻는 Dialog.
    /// </summary>
    internal sealed class FormatStyleConfirmCopyDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public FormatStyleConfirmCopyDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_style_confirm_copyall_dlg.xml", "FormatStyleConfirmCopyDlg")
        {
        }
    }
}
