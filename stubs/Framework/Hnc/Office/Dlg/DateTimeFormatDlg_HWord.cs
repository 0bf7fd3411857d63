// Stand-in for Hnc.Office.Dlg.DateTimeFormatDlg_HWord of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class DateTimeFormatDlg_HWord
    {
    }
}
