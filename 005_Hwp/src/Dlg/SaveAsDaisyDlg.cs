using Talretec.Controls.Manager;

using Talretec.Controls.Documents;
using Hwp.XControl;

namespace Hwp.Dlg
{
  /// <summary>
  /// Binds a layout file to a dialog name.
  /// </summary>
  internal sealed class SaveAsDaisyDlg : Hwp.XControl.Dialog
  {
    public SaveAsDaisyDlg(Talretec.Controls.Engine engine) : base(engine, "hwp_save_as_daisy_dlg.xml", "SaveAsDaisyDlg")
    {
    }
  }
}
