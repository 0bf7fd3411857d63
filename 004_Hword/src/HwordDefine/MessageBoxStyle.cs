namespace HwordDefine
{
    /// <summary>
    /// Buttons of a framework message box (the system MB_ values).
    /// </summary>
    public enum MessageBoxStyle
    {
        YESNO = 0x04,
    }
}
