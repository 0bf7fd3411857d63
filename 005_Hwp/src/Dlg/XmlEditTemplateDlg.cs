/*
 * Binds the base Dialog to its XML layout file and dialog name and adds no behavior of its own.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class XmlEditTemplateDlg : Hwp.XControl.Dialog
    {
        public XmlEditTemplateDlg(Engine engine)
            : base(engine, "hwp_xml_edit_template_dlg.xml", "XmlEditTemplateDlg")
        {
        }
    }
}
