/*
 * Certificate notice dialog, loaded from its layout XML by the base Dialog, with no behavior of
 * its own.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 공인 인증서 알림 다이얼로그
    /// </summary>
    public class CertBookDlg : Hwp.XControl.Dialog
    {
        public CertBookDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_cert_book_dlg.xml", "CertBookDlg")
        {        
        }
    }
}
