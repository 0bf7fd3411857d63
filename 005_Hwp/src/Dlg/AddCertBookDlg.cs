/*
 * Certificate selection dialog built from hwp_add_cert_book_dlg.xml. When the framework
 * initializes the certificate list view, this class gives that view a data source of two
 * image-only entries. Other views get nothing here.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;

namespace Hwp.Dlg
{
    /// <summary>
    /// 인증서 선택 대화상자 생성, 컨트롤러 설정 클래스
    /// </summary>
    internal sealed class AddCertBookDlg : Hwp.XControl.Dialog
    {
        public AddCertBookDlg(Engine engine) : base(engine, "hwp_add_cert_book_dlg.xml", "AddCertBookDlg")
        {
        }

        ///<summary>
        /// 뷰(View)을 초기화하는 메소드 재정의
        ///</summary>
        protected override void OnInitControl(View view)
        {
            if (view.Id == "IDC_LIST_CERT_INFO")
            {
                DataSource ds = new DataSource(Engine);
                
                // Entry 0 uses the certificate image and entry 1 the expired-certificate image;
                // both have empty text and a null third value.
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_cert.png", ImageCategory.Only), null));
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_expiration_cert.png", ImageCategory.Only), null));
                
                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
