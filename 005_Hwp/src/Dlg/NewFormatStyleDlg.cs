using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 스타일 Class.
    /// </summary>
    internal sealed class NewFormatStyleDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public NewFormatStyleDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_styleexportnew_dlg.xml", "NewFormatStyleDlg")
        {
        }
    }
}
