namespace HwordDefine
{
    /// <summary>
    /// Kind of document password handed to the engine: NONE clears it, COMPATIBLE and RECOMMEND
    /// are the two encryption kinds, COMPATIBLE_NONE clears the compatible one.
    /// </summary>
    public enum NumPasswordType
    {
        PASSWORD_TYPE_NONE,
        PASSWORD_TYPE_COMPATIBLE,
        PASSWORD_TYPE_RECOMMEND,
        PASSWORD_TYPE_COMPATIBLE_NONE,
    }
}
