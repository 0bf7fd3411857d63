/*
 * SendWebServerDlg only binds the engine to its XML layout file and dialog name.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;


namespace Hwp.Dlg
{
  internal sealed class SendWebServerDlg : Hwp.XControl.Dialog
  {
    public SendWebServerDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_ftp_upload_dlg.xml", "SendWebServerDlg")
    {
    }
  }
}
