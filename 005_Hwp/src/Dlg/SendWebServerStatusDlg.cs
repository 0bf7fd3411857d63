/*
 * A dialog bound to its XML layout that reports SetWindowText as supporting asynchronous calls and
 * defers to the base for every other method name.
 */
using System;
using Hnc.Controls.Manager;

using Hwp.XControl;


namespace Hwp.Dlg
{
  internal sealed class SendWebServerStatusDlg : Hwp.XControl.Dialog
  {
    public SendWebServerStatusDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_ftp_upload_status_dlg.xml", "SendWebServerStatusDlg")
    {
    }
    protected override Boolean IsMethodThatSupportAsync(String method)
    {
      if (method == "SetWindowText")
      {
        return true;
      }
      return base.IsMethodThatSupportAsync(method);
    }
  }
}
