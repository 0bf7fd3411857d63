namespace HwordDefine
{
    /// <summary>
    /// A sequential id, not a set of flags. DOC, RTF, BITMAP and PNG are offsets from DOCX, which
    /// gives 5, 6, 7 and 8. The clipboard range then carries on from 9.
    /// </summary>
    public enum MIME_TYPE : int
    {
        FORMAT_THIS = 0x0000,
        INTERNAL = 0x0001,

        // Clipboard Value
        TEXT_PLAIN = 0x0002, // "Text"
        TEXT_HTML = 0x0003, // "application/x-qt-html"

        DOCX = 0x0004,
        DOC = (DOCX + 0x0001),
        RTF = (DOCX + 0x0002),

        BITMAP = (DOCX + 0x0003),
        PNG = (DOCX + 0x0004),

        // These Values Need to be a same order to Clipboard Format value
        /// <summary>
        /// COM CF_TEXT = 1
        /// </summary>
        CLIPFORMAT_TEXT = 0x0009,
        CLIPFORMAT_GVML = 0x000a,
        CLIPFORMAT_TALRETEC_GVML = 0x000b,
        /// <summary>
        /// COM registerClipboardFormat
        /// </summary>
        CLIPFORMAT_OLE_OBJECT = 0x000c,
        /// <summary>
        /// COM registerClipboardFormat
        /// </summary>
        CLIPFORMAT_OLE_SOURCE = 0x000d,
        CLIPFORMAT_OLE_DEC = 0x000e,
        /// <summary>
        /// COM CF_ENHMETAFILE = 14
        /// </summary>
        CLIPFORMAT_OLE_EMF = 0x000f,
        /// <summary>
        /// COM CF_METAFILEPIC = 3
        /// </summary>
        CLIPFORMAT_OLE_WMF = 0x0010,
        /// <summary>
        /// filename
        /// </summary>
        FILENAME = 0x0011,
        CLIP_PROPERTIES = 0x0012,
        IMAGE_BMP = BITMAP,
    };

}
