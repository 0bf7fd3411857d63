namespace Hword.Dlg
{
    /// <summary>
    /// Item ids of the braille setting dialog's set (ConvertBrailleSettingDlg_Hword) that
    /// ConvertBrailleSettingDlgActor pairs with the engine's braille conversion items.
    /// </summary>
    public enum ConvertBrailleSettingDlg_Params
    {
        ENCRYPTION_SETTING_NAME,
        ENCRYPTION_TYPE_LIST,
        TRANSLATION_RULE,
        SEARCH_PATH,
        EXECUTION_MODE_LIST,
    }
}
