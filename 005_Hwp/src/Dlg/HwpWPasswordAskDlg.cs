/*
 * Binds HwpWPasswordAskDlg to the common_wpassword_ask_dlg_hwp.xml layout and adds no behavior of
 * its own.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class HwpWPasswordAskDlg : XControl.Dialog
    {
        public HwpWPasswordAskDlg(Engine engine)
            : base(engine, "common_wpassword_ask_dlg_hwp.xml", "HwpWPasswordAskDlg")
        {
        }
    }
}
