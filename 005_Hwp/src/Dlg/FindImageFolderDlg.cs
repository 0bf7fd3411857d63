/*
 * Creates a dialog from the hwp_find_image_folder_dlg.xml layout and adds no setup of its own.
 */
using Hwp.XControl;

namespace Hwp.Dlg
{
	internal sealed class FindImageFolderDlg : Dialog
	{
		public FindImageFolderDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_find_image_folder_dlg.xml", "FindImageFolderDlg")
		{
		}
	}
}
