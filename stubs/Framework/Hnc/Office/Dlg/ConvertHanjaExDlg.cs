// Stand-in for Hnc.Office.Dlg.ConvertHanjaExDlg of the outside UI framework, used by Hword: a dialog that the Hword actors ask DlgFactory for by name and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class ConvertHanjaExDlg : ParameterSetDlg
    {
        public ConvertHanjaExDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
