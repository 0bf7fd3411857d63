using Talretec.Controls.Manager;

using Talretec.Controls.Documents;
using Hwp.XControl;

namespace Hwp.Dlg
{
  /// <summary>
  /// Binds a layout file to a dialog name.
  /// </summary>
  internal sealed class SaveFootNoteDlg : Hwp.XControl.Dialog
  {
    public SaveFootNoteDlg(Talretec.Controls.Engine engine) : base(engine, "hwp_save_footnote_dlg.xml", "SaveFootNoteDlg")
    {
    }
  }
}
