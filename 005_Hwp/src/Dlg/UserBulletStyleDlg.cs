using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 사용자 지정 글머리표 대화상자
    internal sealed class UserBulletStyleDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public UserBulletStyleDlg(Engine engine)
            : base(engine, "hwp_user_bullet_shape_dlg.xml", "UserBulletStyleDlg")
        { }
    }
}
