namespace HwordDefine
{
    /// <summary>
    /// Boolean items of engine parameter sets.
    /// </summary>
    public enum HWORD_BOOL
    {
        HWORD_FALSE = 0,
        HWORD_TRUE = 1,
    }
}
