/*
 * SaveAsDaisyDlg only binds the engine to its XML layout file and dialog name.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SaveAsDaisyDlg : Hwp.XControl.Dialog
  {
    public SaveAsDaisyDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_save_as_daisy_dlg.xml", "SaveAsDaisyDlg")
    {
    }
  }
}
