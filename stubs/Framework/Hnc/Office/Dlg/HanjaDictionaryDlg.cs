// Stand-in for Hnc.Office.Dlg.HanjaDictionaryDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class HanjaDictionaryDlg : ParameterSetDlg
    {
        public HanjaDictionaryDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
