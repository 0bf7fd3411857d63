/*
 * Declares ProtectTrackChangeDlg and ProtectTrackNewDlg, two dialogs that only bind the engine to
 * an XML layout file and a dialog name and add no behaviour.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;


namespace Hwp.Dlg
{
  internal sealed class ProtectTrackChangeDlg : Hwp.XControl.Dialog
  {
    public ProtectTrackChangeDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_change_protect_trackchange_dlg.xml", "ProtectTrackChangeDlg")
    {
    }
  }
  internal sealed class ProtectTrackNewDlg : Hwp.XControl.Dialog
  {
    public ProtectTrackNewDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_protect_trackchange_dlg.xml", "ProtectTrackNewDlg")
    {
    }
  }
}
