namespace HwordDefine
{
    /// <summary>
    /// Button a framework message box returns (the system ID values).
    /// </summary>
    public enum MessageBoxResult
    {
        YES = 6,
        NO = 7,
    }
}
