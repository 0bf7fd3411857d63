/*
 * Holds two enums, for hyperlink kinds and document reopen outcomes, numbered from zero.
 */
namespace HwordDefine
{
    public enum HyperlinkType
    {
        TYPE_NONE = 0,
        TYPE_URL,
        TYPE_BOOKMARK,
    };

    public enum OpenDocumentFail
    {
        REOPEN_SUCCESS = 0,
        RETRY,
        FAIL
    }
}
