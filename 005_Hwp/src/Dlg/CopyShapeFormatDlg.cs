/*
 * Shows the dialog from hwp_copy_shape_format_dlg.xml and adds no behavior.
 */
using Hwp.XControl;

namespace Hwp.Dlg
{
	sealed class CopyShapeFormatDlg : Dialog
	{
		public CopyShapeFormatDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_copy_shape_format_dlg.xml", "CopyShapeFormatDlg")
		{
		}
	}
}
