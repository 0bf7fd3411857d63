using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블로그 계정 패스워드 생성, 컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlogAccountPassDlg : Hwp.XControl.Dialog
    {
        public BlogAccountPassDlg(Engine engine)
            : base(engine, "hwp_blog_account_pass_dlg.xml", "BlogAccountPassDlg")
        {
        }
    }
}
