/*
 * Dialog loaded from hwp_open_xml_doc_dlg.xml, adding nothing beyond the base constructor.
 */
namespace Hwp.Dlg
{
    internal sealed class OpenXmlDocDlg : Hwp.XControl.Dialog
    {
        public OpenXmlDocDlg(Hnc.Controls.Engine engine) :
            base(engine, "hwp_open_xml_doc_dlg.xml", "OpenXmlDocDlg")
        {

        }
    }
}
