namespace Hwp.Dlg
{
    /// <summary>
    /// Selects whether the dialog inserts a new hyperlink or edits an existing one.
    /// </summary>
    enum HyperlinkActionMode
    {
        //! 하이퍼링크 삽입의 경우
        INSERT_ACTION,

        //! 하이퍼링크 수정의 경우.
        MODIFY_ACTION,
    }
}
