/*
 * DRM signature list dialog whose only code fills the sender and receiver certificate lists with
 * image entries when those views are initialized.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// DRM 서명 목록 다이얼로그
    /// </summary>
    public class CertDrmDlg : Hwp.XControl.Dialog
    {
        public CertDrmDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_cert_drm_dlg.xml", "CertDrmDlg")
        {
        }

        /// <summary>
        /// Each of the two lists gets a fresh data source with two entries, empty text with the
        /// certificate image and empty text with the expired-certificate image; every other view is
        /// left as it is.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_LIST_SENDER_CERT_INFO" ||
                view.Id == "IDC_LIST_RECEIVER_CERT_INFO")
            {
                // temp image 리스트
                Hnc.Controls.DataSource list_items = new Hnc.Controls.DataSource(Engine);
                list_items.Add(new Data("", Engine.ImageManager.GetImage("dlg_cert.png", Hnc.Controls.Manager.ImageCategory.Dialog)));
                list_items.Add(new Data("", Engine.ImageManager.GetImage("dlg_expiration_cert.png", Hnc.Controls.Manager.ImageCategory.Dialog)));

                SetControlDataSource(view.Id, list_items);
            }
        }
    }
}
