/*
 * Binds the base Dialog to its XML layout file and dialog name and adds no behavior of its own.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class XmlNewGroupNameDlg : Hwp.XControl.Dialog
    {
        public XmlNewGroupNameDlg(Engine engine)
            : base(engine, "hwp_xml_new_group_name_dlg.xml", "XmlNewGroupNameDlg")
        {
        }
    }
}
