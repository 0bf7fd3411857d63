/*
 * Shows the dialog from hwp_dbase_set_dlg.xml and adds no behavior of its own.
 */
using Hwp.XControl;

namespace Hwp.Dlg
{
	sealed class DbfImportDlg : Dialog
	{
		public DbfImportDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_dbase_set_dlg.xml", "DbfImportDlg")
		{
		}
	}
}
