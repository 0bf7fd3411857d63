using Hwp.XControl;

namespace Hwp.Dlg
{
    // 사용자지정 그림 글머리표 대화상자
    internal sealed class UserPicBulletStyleDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public UserPicBulletStyleDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_user_pic_bullet_shape_dlg.xml",
                   "UserPicBulletStyleDlg")
        { }
    }
}
