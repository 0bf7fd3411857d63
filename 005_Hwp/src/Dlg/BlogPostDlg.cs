/*
 * Blog post dialog. It picks its help page from the caption and handles one user-defined method
 * that hides two views.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using HncParameterSetModule;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블로그 포스팅 대화상자 생성, 컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlogPostDlg : Hwp.XControl.Dialog
    {
        public BlogPostDlg(Engine engine)
            : base(engine, "hwp_blog_post_dlg.xml", "BlogPostDlg")
        {
        }

        /// <summary>
        /// 초기화 메소드 재정의
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // A caption equal to the localized IDS_BlogPost string selects the draft help page;
            // any other caption selects the upload page.
            if (Caption == Engine.StringManager.GetString("IDS_BlogPost"))
            {
                Help = "/tools/blog/blog(draft).htm";
            }
            else
            {
                Help = "/tools%2Fblog%2Fblog(up).htm";
            }
        }

        /// <summary>
        /// 대화상자에 지정된 사용자 정의 메소드를 실행
        /// </summary>		
        protected override bool OnUserDefinedMethod(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            // Only UDM_DialogTypeNew is handled: it collapses the separator and the info text and
            // returns true. Any other method name returns false and changes nothing.
            switch (method)
            {
                case "UDM_DialogTypeNew":
                    View separatorView = Find("IDC_Separator", true) as View;
                    separatorView.Visibility = Visibility.Collapsed;

                    View infoView = Find("IDC_InfoText", true) as View;
                    infoView.Visibility = Visibility.Collapsed;

                    return true;
            }
		
            return false;
        }
    }
}
