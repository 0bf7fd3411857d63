/*
 * Opens the dialog laid out in hwp_create_xml_template_dlg.xml, adding nothing beyond passing that
 * resource and its name to Dialog.
 */
using Hwp.Dlg;
using HwpEngineWrapper;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hwp.XControl;
using View = Hnc.Controls.Views.View;

namespace Hwp.Dlg
{
	sealed class CreateXmlTemplateDlg : Hwp.XControl.Dialog
	{
		public CreateXmlTemplateDlg(Engine engine)
			: base(engine, "hwp_create_xml_template_dlg.xml", "CreateXmlTemplateDlg")
		{
		}
	}
}
