/*
 * Binds the base Dialog to its XML layout file and dialog name and adds no behavior of its own.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class XmlGroupNameChangeDlg : Hwp.XControl.Dialog
    {
        public XmlGroupNameChangeDlg(Engine engine)
            : base(engine, "hwp_xml_group_name_change_dlg.xml", "XmlGroupNameChangeDlg")
        {
        }
    }
}
