/*
 * Binds PictureSaveOptionDlg to its picture save option layout and adds no behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PictureSaveOptionDlg : XControl.Dialog
    {
        public PictureSaveOptionDlg(Engine engine)
            : base(engine, "common_picture_save_option_dlg_hwp.xml", "PictureSaveOptionDlg")
        {
        }
    }
}
