using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블로그 계정 선택 대화상자 생성, 컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlogAccountBlogselectDlg : Hwp.XControl.Dialog
    {
        public BlogAccountBlogselectDlg(Engine engine)
            : base(engine, "hwp_blog_account_blogselect_dlg.xml", "BlogAccountBlogselectDlg")
        {
        }
    }
}
