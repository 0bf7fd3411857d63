// Stand-in for Hnc.Office.Dlg.DocAuthUpdateDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class DocAuthUpdateDlg : ParameterSetDlg
    {
        public DocAuthUpdateDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
