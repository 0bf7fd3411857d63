namespace Hword.Dlg
{
    /// <summary>
    /// Item ids of the document password dialog's set (RWPasswordDlg): the password and its
    /// confirmation, whether both are set, and the name shown as the frame title.
    /// </summary>
    public enum DocPassword_Params
    {
        PASSWORD,
        CONFIRM_PASSWORD,
        PASSWORD_SET,
        FRAME_NAME,
    }
}
