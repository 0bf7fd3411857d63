/*
 * Binds the address list selection dialog and calls RemoveForbiddenMethod for InsertColumn and
 * SetColumnWidth.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class SelectAddrListDlg : XControl.Dialog
    {
        public SelectAddrListDlg(Engine engine)
            : base(engine, "hwp_select_address_list_dlg.xml", "SelectAddrListDlg")
        {
            RemoveForbiddenMethod("InsertColumn");
            RemoveForbiddenMethod("SetColumnWidth");
        }
    }
}
