namespace Hword.Dlg
{
    /// <summary>
    /// Item ids of the PDF save setting dialog's set that SavePdfSettingActor pairs with the
    /// engine's PDF setting items.
    /// </summary>
    public enum SavePDFSettingDlg_Params
    {
        SS_WIDTH,
        SS_HEIGH,
        EDBT_RANGE,
        PSI_PASSWORD,
    }
}
