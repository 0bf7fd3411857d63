/*
 * SaveXmlDocDlg only binds the engine to its XML layout file and dialog name.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SaveXmlDocDlg : Hwp.XControl.Dialog
  {
    public SaveXmlDocDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_save_xml_doc_dlg.xml", "SaveXmlDocDlg")
    {
    }
  }
}
