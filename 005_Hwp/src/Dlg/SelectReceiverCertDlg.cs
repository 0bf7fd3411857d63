/*
 * Sets up the receiver certificate dialog and gives its certificate list an image data source.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    public class SelectReceiverCertDlg : XControl.Dialog
    {
        public SelectReceiverCertDlg(Engine engine)
            : base(engine, "hwp_select_receiver_cert_dlg.xml", "SelectReceiverCertDlg")
        {
        }

        protected override void OnInitControl(View view)
        {
            if (view.Id == "IDC_CERT_LIST")
            {
                DataSource ds = new DataSource(Engine);
                // Entries keep this order: index 0 is dlg_cert.png and index 1 is
                // dlg_expiration_cert.png, both with empty text.
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_cert.png", ImageCategory.Dialog)));
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_expiration_cert.png", ImageCategory.Dialog)));
                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
