namespace HwordDefine
{
    /// <summary>
    /// Result of a hot-key Hanja conversion: the rest of the word was cut, or more than single characters are left.
    /// </summary>
    public enum HOTKEY_CONVERT_HANJA_RESULT
    {
        HOTKEY_CONVERT_NONE = 0,
        HOTKEY_CONVERT_CUT_REMAINING = 1,
        HOTKEY_CONVERT_SINGLE_CHARACTERS_AREOVER = 2,
    }
}
