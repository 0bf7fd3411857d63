// Stand-in for Hnc.Office.Dlg.PrintDlg_HWord of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class PrintDlg_HWord
    {
        public class CheckPrintRangeEventArgs : global::System.EventArgs
        {
            public string rangeText;
            public bool result;
        }
    }
}
