/*
 * Builds a dialog from its XML layout and registers ResetContent and InsertString as forbidden
 * methods for the IDC_SNTP_SERVER_COMBO control.
 */
using Hnc.Controls;

using HncOfficeModule;

using Hwp.XControl;

namespace Hwp.Dlg
{
	internal sealed class AutoSaveAsNewVersionDlg : Dialog
	{
		public AutoSaveAsNewVersionDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_auto_save_as_new_version_dlg.xml", "AutoSaveAsNewVersionDlg")
		{
			this.AddForbiddenMethod("IDC_SNTP_SERVER_COMBO", "ResetContent");
			this.AddForbiddenMethod("IDC_SNTP_SERVER_COMBO", "InsertString");
		}
	}
}
