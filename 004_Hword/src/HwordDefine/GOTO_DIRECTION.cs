namespace HwordDefine
{
    /// <summary>
    /// Kind of target the go-to dialog's list selects (its list index).
    /// </summary>
    public enum GOTO_DIRECTION
    {
        GOTO_DIRECTION_PAGE = 0,
        GOTO_DIRECTION_BOOKMARK = 1,
    }
}
