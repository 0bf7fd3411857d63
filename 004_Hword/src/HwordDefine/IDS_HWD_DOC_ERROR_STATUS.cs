namespace HwordDefine
{
    /// <summary>
    /// Last error of a document write: READ_FAIL for a read-only target, SAVE_PASSWORD when
    /// the password step failed.
    /// </summary>
    public enum IDS_HWD_DOC_ERROR_STATUS
    {
        IDS_HWD_DOC_ERROR_STATUS_NONE = 0,
        IDS_HWD_DOC_ERROR_STATUS_READ_FAIL = 1,
        IDS_HWD_DOC_ERROR_STATUS_SAVE_PASSWORD = 2,
    }
}
