/*
 * Table line attribute dialog whose only setup forbids InsertItem on the line width combo box.
 */
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class TableLineAttributeDlg : Hwp.XControl.Dialog
    {
        public TableLineAttributeDlg(Engine engine) : base(engine, "hwp_table_line_on_side_dlg.xml", "TableLineAttributeDlg")
        {
            AddForbiddenMethod("IDC_COMBO_TABLELINE_WIDTH", "InsertItem");
        }
    }
}
