/*
 * SetLineNumbersDlg only binds the engine to its XML layout file and dialog name and adds no
 * behaviour.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SetLineNumbersDlg : Hwp.XControl.Dialog
  {
    public SetLineNumbersDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_set_line_numbers_dlg.xml", "SetLineNumbersDlg")
    {
    }
  }
}
