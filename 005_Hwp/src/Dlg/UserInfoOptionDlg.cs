using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 사용자 정보 Dialog.
    /// </summary>
    internal sealed class UserInfoOptionDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public UserInfoOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_user_info_option_dlg.xml", "UserInfoOptionDlg")
        {
        }
    }
}
