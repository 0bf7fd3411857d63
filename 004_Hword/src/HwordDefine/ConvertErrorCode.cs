namespace HwordDefine
{
    /// <summary>
    /// Exit codes of the file converter that the save actors read back; UNKNOWN also stands for
    /// an exception in the converter.
    /// </summary>
    public enum ConvertErrorCode
    {
        CONVERT_ERROR_UNKNOWN = -1,
        CONVERT_ERROR_NO_SUPPORT_OLDFILE = 1,
        CONVERT_ERROR_OVERWRITE_OPEN_FILE = 2,
    }
}
