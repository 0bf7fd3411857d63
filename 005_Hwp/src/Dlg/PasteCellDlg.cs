/*
 * Sets up the cell paste dialog by registering all seven paste placement buttons, from
 * IDC_INSERT_TOP through IDC_INSERT_TABLE, under group value 1.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PasteCellDlg : XControl.Dialog
    {
        public PasteCellDlg(Engine engine)
            : base(engine, "hwp_paste_cell_dlg.xml", "PasteCellDlg")
        {
            AddGroupButton("IDC_INSERT_TOP", 1);
            AddGroupButton("IDC_INSERT_LEFT", 1);
            AddGroupButton("IDC_INSERT_RIGHT", 1);
            AddGroupButton("IDC_INSERT_BOTTOM", 1);
            AddGroupButton("IDC_OVERWIRTE", 1);
            AddGroupButton("IDC_OVERWIRTE_CONTENT", 1);
            AddGroupButton("IDC_INSERT_TABLE", 1);
        }
    }
}
