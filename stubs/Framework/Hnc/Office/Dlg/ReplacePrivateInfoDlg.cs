// Stand-in for Hnc.Office.Dlg.ReplacePrivateInfoDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class ReplacePrivateInfoDlg : ParameterSetDlg
    {
        public ReplacePrivateInfoDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
