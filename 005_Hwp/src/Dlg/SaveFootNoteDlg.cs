/*
 * SaveFootNoteDlg only binds the engine to its XML layout file and dialog name.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SaveFootNoteDlg : Hwp.XControl.Dialog
  {
    public SaveFootNoteDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_save_footnote_dlg.xml", "SaveFootNoteDlg")
    {
    }
  }
}
