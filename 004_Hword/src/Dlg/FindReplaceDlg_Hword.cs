/*
 * Find-and-replace dialog that adds no behaviour of its own; its constructor only passes the
 * engine on to the find dialog.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public class FindReplaceDlg_Hword:FindDlg_Hword
    {
        public FindReplaceDlg_Hword(Hnc.Controls.Engine engine)
            : base(engine)
        {
        }
    }
}
