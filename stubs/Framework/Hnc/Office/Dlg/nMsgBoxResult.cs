// Stand-in for Hnc.Office.Dlg.nMsgBoxResult of the outside UI framework, used by Hword: the button a message box returns (the system ID values).
namespace Hnc.Office.Dlg
{
    public enum nMsgBoxResult
    {
        IDOK = 1,
        IDCANCEL = 2,
    }
}
