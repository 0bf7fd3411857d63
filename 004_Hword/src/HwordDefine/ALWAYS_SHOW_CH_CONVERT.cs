namespace HwordDefine
{
    /// <summary>
    /// Replace-mode item of the Korean conversion set: SHOW keeps the dialog shown for every word.
    /// </summary>
    public enum ALWAYS_SHOW_CH_CONVERT
    {
        HIDE = 0,
        SHOW = 1,
    }
}
