using Hnc.Controls;
using Hnc.Controls.Manager;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 프린트 Dialog Class.
    /// </summary>
    internal sealed class TestDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public TestDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_print_dlg.xml")
        {
        }
    }
}
