/*
 * Binds QCorrectAddMethodDlg to its quick correct add method layout and adds no behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class QCorrectAddMethodDlg : XControl.Dialog
    {
        public QCorrectAddMethodDlg(Engine engine)
            : base(engine, "common_quick_correct_add_method_dlg_hwp.xml", "QCorrectAddMethodDlg")
        {
        }
    }
}
