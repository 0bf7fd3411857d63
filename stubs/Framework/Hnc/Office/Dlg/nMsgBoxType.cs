// Stand-in for Hnc.Office.Dlg.nMsgBoxType of the outside UI framework, used by Hword: the message box style flags handed to OfficeFramework.ShowMessageBox (the system MB_ values).
namespace Hnc.Office.Dlg
{
    [System.Flags]
    public enum nMsgBoxType
    {
        MB_OKCANCEL = 0x00000001,
        MB_ICONEXCLAMATION = 0x00000030,
    }
}
