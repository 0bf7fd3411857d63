/*
 * Dialog loaded from common_printing_dlg_hwp.xml, with no behavior beyond the base Dialog.
 */
using System.Windows;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hwp.XControl;
using HwpEngineWrapper;


namespace Hwp.Dlg
{
	internal sealed class PrintingDlg
		: Hwp.XControl.Dialog
	{
		public PrintingDlg(Hnc.Controls.Engine engine)
			: base(engine, "common_printing_dlg_hwp.xml", "PrintingDlg")
		{
		}
	}
}
