namespace Hword.Dlg
{
    /// <summary>
    /// Item ids of the print dialog's set (PrintDlg_HWord) that PrintDlgActor fills from the
    /// engine's Print set and reads back. MAGAZINE and LAYOUT are the ids of the sets stored in
    /// the PRINT_MAGAZINE and MAGAZINE_LAYOUT arrays.
    /// </summary>
    public enum PrintDlg_HWord_Params
    {
        PRINT_TARGET,
        PRINT_PAGE_OPTION,
        PRINT_SCALE,
        PAPER_SIDE,
        DIRECTION,
        PRINT_FIT_TO_PAGE,
        PRINT_MAGAZINE,
        MAGAZINE,
        MAGAZINE_RATE,
        MAGAZINE_ROW_COUNT,
        MAGAZINE_LAYOUT,
        LAYOUT,
        LAYOUT_HYPERLINK,
        LAYOUT_MAX_ROW,
        LAYOUT_DIRECTION,
        LAYOUT_ORDER,
        RANGE_AUTOCAL,
        MMPREVIEW_DIRECTION,
        PICTURE_LENGTH,
        POSTCARD_RANGE,
        PRINTER_NAME,
        PRINT_FILE_NAME,
        RANGE_COMBINE,
        RECIPIENT_STATE,
        RECIPIENT_DEPARTMENT,
        RECIPIENT_NUMBER,
        PRINT_COPIES,
        PROP_NAME_PRINT_COPIES,
        PREVIEW_VIEW_STATE,
        PRINT_TO_FILE,
        PRINT_COLLATE,
        PRINT_REVERSE,
    }
}
