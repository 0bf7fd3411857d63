// Stand-in for Hnc.Office.Dlg.DateTimeFormatDlg_HWord of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class DateTimeFormatDlg_HWord : ParameterSetDlg
    {
        public DateTimeFormatDlg_HWord(Engine engine) : base(engine, null)
        {
        }
        public delegate string ConvertDateTimeStringDelegate(int langCode, string dateFormat, bool isAutoUpdate);
        public event ConvertDateTimeStringDelegate ConvertDateTimeStringDelegator;
    }
}
