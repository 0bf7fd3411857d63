namespace HwordDefine
{
    /// <summary>
    /// How GotoWhatNumber moves: to the number (0), one forward (1) or one back (2).
    /// </summary>
    public enum GOTO_OPTION
    {
        GOTO_OPTION_DEFAULT = 0,
        GOTO_OPTION_INCREASE = 1,
        GOTO_OPTION_DECREASE = 2,
    }
}
