/*
 * File open flags, each a distinct single bit from 0x1 to 0x8000, so they combine with bitwise OR
 * and are tested with AND.
 */
namespace HwordDefine
{
    /// <summary>
    /// 파일 Open flag
    /// </summary>
    public enum OpenAttr : int
    {
        TEMPLATEFILE_OPEN   = 0x00000001,
        NEWDOCUMENT_OPEN    = 0x00000002,
        DOCUMENT_OPEN       = 0x00000004,
        NETFFICE_OPEN       = 0x00000008,
        MODE_MRU            = 0x00000010,
        AUTOSAVEDFILE_OPEN  = 0x00000020,
        PDFFILE_OPEN        = 0x00000040,
        ZIP_REPAIR          = 0x00000080,
        RECENTFILE_OPEN     = 0x00000100,
        BRAILLEFILE_OPEN    = 0x00000200,
        PRINT_IMMEDIATELY   = 0x00000400,
        ROAMING_OPEN        = 0x00000800,
        PRINTFILE_OPEN      = 0x00001000,
        OLE_OPEN            = 0x00002000,
        UNVIEWABLE_OPEN     = 0x00004000,
        /// <summary>
        /// Without the Flags attribute, a combined value such as DOCUMENT_OPEN | ASYNC (0x8004)
        /// prints as a plain number from ToString.
        /// </summary>
        ASYNC               = 0x00008000,
    };

}
