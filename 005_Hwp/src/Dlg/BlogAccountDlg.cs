/*
 * Blog account login dialog built from hwp_blog_account_dlg.xml. When its account list view is
 * initialized, the view receives a data source that has the check-icon image and a 16 by 16 item
 * size.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 블로그 계정 로그인 대화상자 생성,컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BlogAccountDlg : Hwp.XControl.Dialog
    {
        public BlogAccountDlg(Engine engine) : base(engine, "hwp_blog_account_dlg.xml", "BlogAccountDlg")
        {
        }

        ///<summary>
        /// 뷰(View)을 초기화하는 메소드 재정의
        ///</summary>
        protected override void OnInitControl(View view)
        {
            if (view.Id == "IDC_LIST_BLOG_ACCOUNT_LIST")
            {
                // No Data items are added here; only the image source and the item width and
                // height are set before the source is bound to the list.
                DataSource ds = new DataSource(Engine)
                {
                    ImageSource = "hwp_dlg_check_icon.png",
                    ItemHeight = 16,
                    ItemWidth = 16,
                };
                
                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
