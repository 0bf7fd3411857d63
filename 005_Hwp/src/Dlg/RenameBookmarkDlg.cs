/*
 * RenameBookmarkDlg only binds the engine to its XML layout file and dialog name and adds no
 * behaviour.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class RenameBookmarkDlg : Hwp.XControl.Dialog
  {    
    public RenameBookmarkDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_renamebookmark_dlg.xml", "RenameBookmarkDlg")
    {
    }
  }
}
