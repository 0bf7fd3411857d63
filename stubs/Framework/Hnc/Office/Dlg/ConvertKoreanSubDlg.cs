// Stand-in for Hnc.Office.Dlg.ConvertKoreanSubDlg of the outside UI framework, used by Hword: a dialog that the Hword actors ask DlgFactory for by name and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class ConvertKoreanSubDlg : ParameterSetDlg
    {
        public ConvertKoreanSubDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
