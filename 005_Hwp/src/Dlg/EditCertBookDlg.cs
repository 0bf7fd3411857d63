/*
 * Opens the certificate-management dialog and gives its certificate list a data source of two
 * icons.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using XControlLib;

namespace Hwp.Dlg {
    /// <summary>
    /// 공인 인증서를 관리하는 대화상자 입니다.
    /// </summary>
    internal sealed class EditCertBookDlg : Hwp.XControl.Dialog {
        public EditCertBookDlg(Engine engine)
            : base(engine, "hwp_edit_cert_book_dlg.xml", "EditCertBookDlg") {
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view) {
            if (view.Id == "IDC_LIST_CERT_INFO") {
                var datasource = new DataSource(Engine);
                // Both entries have empty text and are added in this order: the normal certificate
                // image first, then the expired-certificate image.
                datasource.Add(new Data("", Engine.ImageManager.GetImage("dlg_cert.png", ImageCategory.System)));
                datasource.Add(new Data("", Engine.ImageManager.GetImage("dlg_expiration_cert.png", ImageCategory.System)));
                SetControlDataSource(view.Id, datasource);
            } 
		} 

    }

}
