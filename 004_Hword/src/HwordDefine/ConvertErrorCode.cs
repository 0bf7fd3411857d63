namespace HwordDefine
{
    /// <summary>
    /// Exit codes of the file converter that the save actors read back (2 is the actors' own
    /// CONVERTER_EXITCODE_ERROR, a killed converter); UNKNOWN also stands for
    /// an exception in the converter.
    /// </summary>
    public enum ConvertErrorCode
    {
        CONVERT_ERROR_UNKNOWN = -1,
        CONVERT_ERROR_NO_SUPPORT_OLDFILE = 3,
        CONVERT_ERROR_OVERWRITE_OPEN_FILE = 4,
    }
}
