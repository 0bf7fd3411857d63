/*
 * Password confirmation dialog with no behavior of its own; it only names its XML layout and
 * dialog id for the base Dialog.
 */
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class HwpWPasswordConfirmDlg : Hwp.XControl.Dialog
    {
        public HwpWPasswordConfirmDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_wpassword_confirm_dlg_hwp.xml",
                   "HwpWPasswordConfirmDlg")
        { }
    }
}
