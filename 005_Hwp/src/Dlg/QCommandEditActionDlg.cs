/*
 * Binds QCommandEditActionDlg to its quick command edit action layout and adds no behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class QCommandEditActionDlg : XControl.Dialog
    {
        public QCommandEditActionDlg(Engine engine)
            : base(engine, "common_quick_command_edit_action_dlg_hwp.xml", "QCommandEditActionDlg")
        {
        }
    }
}
