// Stand-in for Hnc.Office.Dlg.PrintDlg_HWord of the outside UI framework, used by Hword: the print dialog that the Hword command table names (PrintDlg) and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class PrintDlg_HWord : ParameterSetDlg
    {
        public PrintDlg_HWord(Engine engine) : base(engine, null)
        {
        }

        public class CheckPrintRangeEventArgs : global::System.EventArgs
        {
            public string rangeText;
            public bool result;
        }
    }
}
