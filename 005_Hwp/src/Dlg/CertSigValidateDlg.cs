/*
 * Signature check dialog whose only code gives the receiver certificate list a single-entry image
 * data source when that view is initialized.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 전자 서명 확인 다이얼로그
    /// </summary>
    internal sealed class CertSigValidateDlg : Hwp.XControl.Dialog
    {
        public CertSigValidateDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_cert_sig_validate_dlg.xml", "CertSigValidateDlg")
        {
        }

        /// <summary>
        /// Other views get no data source here; the single entry has empty text and the certificate
        /// image.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_LIST_RECEIVER_CERT_INFO")
            {
                // temp image 리스트
                Hnc.Controls.DataSource list_items = new Hnc.Controls.DataSource(Engine);
                list_items.Add(new Data("", Engine.ImageManager.GetImage("dlg_cert.png", Hnc.Controls.Manager.ImageCategory.Dialog)));

                SetControlDataSource(view.Id, list_items);
            }
        }
    }
}
