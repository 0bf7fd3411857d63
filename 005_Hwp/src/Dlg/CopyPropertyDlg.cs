/*
 * Shows the dialog from hwp_shape_copy_paste_dlg.xml and adds no behavior.
 */
using Hwp.XControl;

namespace Hwp.Dlg
{
	sealed class CopyPropertyDlg : Dialog
	{
		public CopyPropertyDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_shape_copy_paste_dlg.xml", "CopyPropertyDlg")
		{
		}
	}
}
