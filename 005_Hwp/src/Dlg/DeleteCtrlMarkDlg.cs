/*
 * Shows the dialog from hwp_delete_ctrlmark_dlg.xml and adds no behavior of its own.
 */
using Hwp.XControl;
using Hnc.Controls;

namespace Hwp.Dlg
{
	sealed class DeleteCtrlMarkDlg : Hwp.XControl.Dialog
	{
		public DeleteCtrlMarkDlg(Engine engine)
			: base(engine, "hwp_delete_ctrlmark_dlg.xml", "DeleteCtrlMarkDlg")
		{
		}
	}
}
