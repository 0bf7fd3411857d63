/*
 * Blog account add/edit dialog. After base initialization it picks the help page by comparing the
 * caption with the localized new-account title: a match selects the new-account page, and any
 * other caption selects the edit page.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블로그 계정 추가,수정 대화상자 생성,컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlogAccountEditDlg : Hwp.XControl.Dialog
    {
        public BlogAccountEditDlg(Engine engine)
            : base(engine, "hwp_blog_account_edit_dlg.xml", "BlogAccountEditDlg")
        {
        }

        /// <summary>
        /// 초기화 메소드 재정의
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            if (Caption == Engine.StringManager.GetString("IDS_BLOG_DIALOG_TITLE_ACCOUNT_NEW"))
            {
                Help = "/tools%2Fblog%2Fblog(new).htm";
            }
            else
            {
                Help = "/tools%2Fblog%2Fblog(edit).htm";
            }
        }
    }
}
