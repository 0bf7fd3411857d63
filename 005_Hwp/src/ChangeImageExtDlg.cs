/*
 * Opens the image-extension change dialog from its layout file and does no further control setup.
 */
using Hnc.Controls;
using XControlLib;

namespace Hwp {
    internal sealed class ChangeImageExtDlg : Hwp.XControl.Dialog {
        public ChangeImageExtDlg(Engine engine)
            : base(engine, "common_change_image_ext_dlg_hwp.xml", "ChangeImageExtDlg") {
        }
    }
}
