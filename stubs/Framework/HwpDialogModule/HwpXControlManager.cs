// Stand-in for HwpDialogModule.HwpXControlManager of the native engine wrapper, used by Hwp.Dlg: it adds to its base XControl.XControlManager the registration of a dialog's id table, which the native side does.
using System;
using XControl;

namespace HwpDialogModule
{
    public class HwpXControlManager : XControlManager
    {
        /// <summary>Registers the id table of the dialog with the id; GetDialogIdTable then finds it.</summary>
        public void RegisterDialogIdTable(string id, DialogIDTable table)
        {
            m_Tables[id] = table;
        }
    }
}
