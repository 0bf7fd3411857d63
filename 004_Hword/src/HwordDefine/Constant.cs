/*
 * Gathers the shared integer constants and enums of the HwordDefine namespace: scroll-bar codes
 * and window message ids in the Win32 style, ruler styles, frame property ids, zoom and parameter
 * ids, and codes for status, file type, filter result, permission and password. Nothing here holds
 * state or runs. The values matter only where other code compares or passes them, so changing a
 * number, or the order of an enum that is numbered implicitly, changes what that code sees.
 */
namespace HwordDefine
{
    public static class Default
    {
        /// <summary>
        /// The scroll request codes match the Win32 SB_ values. The vertical and horizontal names
        /// share a number (SB_LINEUP and SB_LINELEFT are both 0), so a handler must know which bar
        /// sent the code. SB_PREPAGE and SB_NEXTPAGE, at 9 and 10, are not part of that Win32 set.
        /// </summary>
        public const int SB_LINEUP = 0;
        public const int SB_LINELEFT = 0;
        public const int SB_LINEDOWN = 1;
        public const int SB_LINERIGHT = 1;
        public const int SB_PAGEUP = 2;
        public const int SB_PAGELEFT = 2;
        public const int SB_PAGEDOWN = 3;
        public const int SB_PAGERIGHT = 3;
        public const int SB_THUMBPOSITION = 4;
        public const int SB_THUMBTRACK = 5;
        public const int SB_TOP = 6;
        public const int SB_LEFT = 6;
        public const int SB_BOTTOM = 7;
        public const int SB_RIGHT = 7;
        public const int SB_ENDSCROLL = 8;
        public const int SB_PREPAGE = 9;
        public const int SB_NEXTPAGE = 10;
        /// <summary>
        /// SB_HORZ and SB_VERT pick the bar itself, not a scroll action, and reuse 0 and 1.
        /// </summary>
        public const int SB_HORZ = 0;
        public const int SB_VERT = 1;

        public const int RULER_STYLE_TAB = 0;
        public const int RULER_STYLE_HORZ = 1;
        public const int RULER_STYLE_VERT = 2;

        /// <summary>
        /// The mouse and clipboard ids are the Win32 WM_ values. The ids from 1025 upward lie past
        /// WM_USER (0x0400 = 1024), so 1025 is WM_USER + 1, which keeps them clear of system
        /// messages.
        /// </summary>
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_RBUTTONUP = 0x0205;
        public const int WM_MOUSEWHEEL = 0x020a;
        public const int UM_EXECUTE_ACTION = 1025;
        public const int UM_REFRESH_SCROLL = 1026;
        public const int WM_PAINT_LOCK = 1027;
        public const int UM_UPDATE_CARET = 1028;
        public const int UM_CLOSE_DOCUMENT = 1029;
        public const int UM_CLOSE_ALL_DOCUMENT = 1030;
        /// <summary>
        /// UM_POST_EVENT_BEGIN and UM_POST_EVENT_END bound a block of ids from 1034 through 1124,
        /// 91 in all, and the next ids start at 1125, just past its end.
        /// </summary>
        public const int UM_POST_EVENT_BEGIN = 1034;
        public const int UM_POST_EVENT_END = 1124;
        public const int UM_CORE_EVENT_AT_RULLER_MANAGER = 1125;
        public const int UM_SDS_EVENT = 1126;
        public const int UM_CORE_EVENT_DRAWING_MESSAGE = 2027;
        public const int WM_DRAWCLIPBOARD = 0x0308;

        /// <summary>
        /// Members after PROPERTY_NONE take consecutive implicit values, so PROPERTY_OUTLINE_COLOR
        /// is 1 and PROPERTY_UNDERLINE_COLOR is 27. Inserting a member shifts every value after it.
        /// </summary>
        public enum FrameProperty
        {
            PROPERTY_NONE = 0,
            PROPERTY_OUTLINE_COLOR,
            PROPERTY_SHAPE_COLOR,
            PROPERTY_PATTER_FIIL_INDEX,
            PROPERTY_CAPTION_INDEX,
            PROPERTY_PICTURE_COLOR,
            PROPERTY_COLOR_COUNT,
            PROPERTY_TABLE_OUTLINE_COLOR,
            PROPERTY_TABLE_FILL_COLOR,
            PROPERTY_TEXT_COLOR,
            PROPERTY_TEXT_OUTLINE_COLOR,
            PROPERTY_SHADE_COLOR,
            PROPERTY_WORKSPACE_FILL_COLOR,
            PROPERTY_WORKSPACE_FILL_GRADIENT_INDEX,
            PROPERTY_WORKSPACE_FILL_GRADIENT_TYPE,
            PROPERTY_WORKSPACE_FILL_GRADIENT_DIRECTION,
            PROPERTY_WORKSPACE_FILL_PATTERN_INDEX,
            PROPERTY_WORKSPACE_FILL_PATTERN_FOREGROUND_COLOR,
            PROPERTY_WORKSPACE_FILL_PATTERN_BACKGROUND_COLOR,
            PROPERTY_WORKSPACE_FILL_TEXTURE_PATH,
            PROPERTY_WORKSPACE_FILL_IMAGE_PATH,
            PROPERTY_INIT_SEARCH_KEYWORD,
            PROPERTY_TEXT_HIGHTLIGHT_COLOR_INDEX,
            PROPERTY_WORKSPACE_FILL_GRADIENT,
            PROPERTY_WORKSPACE_LINE_GRADIENT,
            PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT,
            PROPERTY_HYPERLINK_DLG_LASTTAB_INDEX,
            PROPERTY_UNDERLINE_COLOR
        }

        public const int SCREEN_RATIO_BASE = 30000;

        /// <summary>
        /// Zoom type written to the document's zoom property; MULTIPAGE is HwordDefine.ZoomType.ZoomMultipage.
        /// </summary>
        public enum ZoomType
        {
            ZOOM_MULTIPAGE = 4,
        }


        /// <summary>
        /// Item ids of the parameter set (ParameterType.PT_Word) that describes the selected
        /// object and the view: original size, fill, text frame, flow and view mode.
        /// </summary>
        public enum Para
        {
            /// <summary>
            /// The ids start at 1 and run to 7 (PageViewMode), so 0 names no item here.
            /// </summary>
            ObjectWidth = 1,
            ObjectHeight,
            FillType,
            TempFill,
            TextFrame,
            VertFlow,
            PageViewMode,
        }
    }


    public enum DocumentProtectionState
    {
        NONE = 0,
        FORMS = 1,
        READ_ONLY = 2,
        COMMENTS = 3,
        TRACK_CHANGES = 4
    }



    /// <summary>
    /// The values are positional, from HWORDFILE_TYPE_TXT = 0 to HWORDFILE_TYPE_GVML = 30. The set
    /// mixes formats with outcomes such as HWORDFILE_FILE_NOT_EXIST (17), so a value is not always
    /// a readable format.
    /// </summary>
    public enum FileType
    {
        HWORDFILE_TYPE_TXT = 0,
        HWORDFILE_TYPE_RTF,
        HWORDFILE_TYPE_DOC,
        HWORDFILE_TYPE_DOCX,
        HWORDFILE_TYPE_GLOSSARY,
        HWORDFILE_TYPE_RTF_ENCRYPTED,
        HWORDFILE_TYPE_DOC_ENCRYPTED,
        HWORDFILE_TYPE_DOCX_ENCRYPTED,
        HWORDFILE_TYPE_RTF_CRACKED,
        HWORDFILE_TYPE_DOC_CRACKED,
        HWORDFILE_TYPE_DOCX_CRACKED,
        HWORDFILE_TYPE_RTF_INVALID_VERSION,
        HWORDFILE_TYPE_DOC_INVALID_VERSION,
        HWORDFILE_TYPE_DOCX_INVALID_VERSION,
        HWORDFILE_TYPE_HTML,
        HWORDFILE_TYPE_DRM,
        HWORDFILE_TYPE_UNKNOWN,
        HWORDFILE_FILE_NOT_EXIST,
        HWORDFILE_TYPE_HWP,
        HWORDFILE_TYPE_ODF_ODT,
        HWORDFILE_TYPE_THEME,
        HWORDFILE_TYPE_HWP_ENCRYPTED,
        HWORDFILE_TYPE_HWP_DISTRIBUTED,
        HWORDFILE_TYPE_HWP_DRM_CERF,
        HWORDFILE_TYPE_HWP_ESIGN,
        HWORDFILE_TYPE_HWP_3,
        HWORDFILE_TYPE_WORD,
        HWORDFILE_TYPE_WORD_ENCRYPTED,
        HWORDFILE_TYPE_WORD_CRACKED,
        HWORDFILE_TYPE_WORD_INVALID_VERSION,
        HWORDFILE_TYPE_GVML,
    }

    /// <summary>
    /// Only 0 is named plain success, but the set is not simply success versus errors:
    /// COPY_SUCCEEDED (9) and PDF_SUCCEED (10) are non-zero too, so a non-zero test would count
    /// them as failures.
    /// </summary>
    public enum FilterResult
    {
        HWORD_FILTER_RESULT_SUCCESSD = 0,
        HWORD_FILTER_RESULT_FILE_NOT_FOUND_ERROR,
        HWORD_FILTER_RESULT_READ_ERROR,
        HWORD_FILTER_RESULT_CORRUPTED_ERROR,
        HWORD_FILTER_RESULT_NEED_PASSWORD,
        HWORD_FILTER_RESULT_INVALID_PASSWORD,
        HWORD_FILTER_RESULT_ENCRYPTED_CONTENT_READ_ERROR,
        HWORD_FILTER_RESULT_UNSUPPORTED_DOC_VERSION,
        HWORD_FILTER_RESULT_UNSUPPORTED_FILE,
        HWORD_FILTER_RESULT_COPY_SUCCEEDED,
        HWORD_FILTER_RESULT_PDF_SUCCEED,
        HWORD_FILTER_RESULT_PDF_FAILED,
        HWORD_FILTER_RESULT_PDF_MEMORY_FAILED,
        HWORD_FILTER_RESULT_INVALID_MAILMERGE_CONNECITON_INFO,
        HWORD_FILTER_RESULT_FORCE_STOP,
        HWORD_FILTER_RESULT_MALICIOUS_FILE,
        HWORD_FILTER_RESULT_SAVE_ERROR,
        HWORD_FILTER_RESULT_READONLY_SAVE_ERROR,
        HWORD_FILTER_RESULT_NOT_FOUND_ODF_FILTER,
    }

    /// <summary>
    /// This enum has no access modifier, so it is internal to its assembly.
    /// </summary>
    enum ErrorValueType
    {
        Cust,
        FixedVal,
        Percentage,
        StdDev,
        StdErr
    }

    public enum FontImageIndex
    {
        /// <summary>
        /// The two values are explicit and not consecutive (1 and 8).
        /// </summary>
        HFDT_TTF = 1,
        UNSAFE_HFDT_TTF = 8
    }

    public enum FrameErrorType
    {
        FrameError_NoError,
        FrameError_TooManyWindow
    }

    public enum HangulHanjaConvertStatus
    {
        HANGUL_HANJA_NONE = 0,
        HANGUL_HANJA_CARET = 1,
        HANGUL_HANJA_CARET_HANJA = 2,
        HANGUL_HANJA_RANGE = 3,
        HANGUL_HANJA_NO_CHARACTERS = 4,
        HANGUL_HANJA_NOT_RESULT = 5,
    }

    /// <summary>
    /// The values run from 0 to 6 in sequence and are not powers of two, so one mode is chosen
    /// rather than several combined as bits.
    /// </summary>
    public enum FrameModeFlag
    {
        Normal,
        Preview,
        OleView,
        OleServerView,
        NormalNoRuncher,
        HwordCtrl,
        FileOpen
    }

    /// <summary>
    /// Each right is its own bit: view 1, edit 2, print 4, copy (extract) 8. NORMAL is 0x0f =
    /// 1|2|4|8, every right at once, and stands for a document that is not a secured document.
    /// Checks should test single bits with a mask.
    /// </summary>
    public enum HWORDDOC_AUTHORITY
    {
        HWORDDOC_AUTHORITY_VIEW = 0x01,		// 보기 권한
        HWORDDOC_AUTHORITY_EDIT = 0x02,		// 편집 권한
        HWORDDOC_AUTHORITY_PRINT = 0x04,		// 인쇄 권한
        HWORDDOC_AUTHORITY_EXTRACT = 0x08,	// 복사 권한
        HWORDDOC_AUTHORITY_NORMAL = 0x0f,	// 보안 문서가 아님.
    }

    /// <summary>
    /// The sign picks the password: read requests are positive (set 1, exists 2, get 3) and write
    /// requests are the same numbers negated. Confirming the write password is 0.
    /// </summary>
    public enum DocPassword
    {
        DOC_CONFIRM_WRITE_PASSWORD = 0,
        DOC_SET_READ_PASSWORD = 1,
        DOC_SET_WRITE_PASSWORD = -1,
        DOC_IS_EXIST_READ_PASSWORD = 2,
        DOC_IS_EXIST_WRITE_PASSWORD = -2,
        DOC_GET_READ_PASSWORD = 3,
        DOC_GET_WRITE_PASSWORD = -3,
    }

    public enum DocStatus
    {
        NORMAL,
        MODIFIED,
        AUTOSAVED
    }
}
