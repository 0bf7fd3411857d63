namespace HwordDefine
{
    /// <summary>
    /// open type
    /// </summary>
    public enum OpenType
    {
        /// <summary>
        /// The two values choose whether a document opens in a new frame or in the current one.
        /// </summary>
        OPEN_NEWFRAME = 0,
        OPEN_CURFRAME = 1
    }
}
