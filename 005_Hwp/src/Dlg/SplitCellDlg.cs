/*
 * Builds the split-cell dialog as a PageDialog over its layout and one new SplitCellPage.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class SplitCellDlg : PageDialog
    {
        public SplitCellDlg(Engine engine)
            : base(engine, "common_split_cell_dlg_hwp.xml", new SplitCellPage())
        {
        }
    }
}
