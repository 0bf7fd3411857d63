namespace HwordDefine
{
    /// <summary>
    /// Document status flags; NORMAL (no flag) marks a document that was written normally.
    /// </summary>
    public enum RW_STATUS_MASK
    {
        RW_STATUS_NORMAL = 0,
    }
}
