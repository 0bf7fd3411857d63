/*
 * Defines the numbers the dialog code uses to name menu tabs, open and save options, document
 * flags, notifications, contexts, macros, chart parts, shapes, translation states and engine
 * settings, as nested enums and integer constants with no methods or state. Some sets are bit
 * masks to combine with | and test with &, others are sequential one-of codes where 3 is its own
 * value and not 1|2, and a few mix both, so each set has to be read by its values. Every member is
 * a compile-time constant, so its number is copied into each assembly that uses it, and a changed
 * value reaches callers only after they are rebuilt. Implicitly numbered enums take their values
 * from declaration order, so inserting or moving a member renumbers every member after it.
 */
namespace Hwp.Dlg
{
	/// <summary>
	/// Static and without fields or constructors, so it only groups names; callers write
	/// HwpDef.IDOK or HwpDef.MenuTabID.IDC_File.
	/// </summary>
	public static class HwpDef
	{
		/// <summary>
		/// Each ID has its own single low bit, with some IDs also carrying a marker bit. IDC_File
		/// to IDC_References use bits 0 to 9 (1 to 512). The next eight add CaseMenuID_Mask (bit
		/// 29), and the last nine add ObjectMenuID_Mask (bit 30). No two IDs share a low bit, so an
		/// OR of several IDs can still be taken apart bit by bit.
		/// </summary>
		public enum MenuTabID : int
		{
			IDC_File = 1,
			IDC_Edit = 2,
			IDC_View = 4,
			IDC_Insert = 8,
			IDC_Format = 16,
			IDC_Page = 32,
			IDC_Security = 64,
			IDC_Review = 128,
			IDC_Tool = 256,
			IDC_References = 512,
			/// <summary>
			/// 536875008 is CaseMenuID_Mask 536870912 plus 4096 (bit 12). Each following ID through
			/// IDC_Note moves up one bit: IDC_MasterPage adds 8192 and IDC_Note adds 524288 (bit
			/// 19).
			/// </summary>
			IDC_Preview = 536875008,
			IDC_MasterPage = 536879104,
			IDC_Xml = 536887296,
			IDC_FileDiff = 536903680,
			IDC_VerDiff = 536936448,
			IDC_Comment = 537001984,
			IDC_HeaderFooter = 537133056,
			IDC_Note = 537395200,
			/// <summary>
			/// 1074790400 is ObjectMenuID_Mask 1073741824 plus 1048576 (bit 20). The following IDs
			/// step one bit at a time up to IDC_Shape at bit 28.
			/// </summary>
			IDC_FormObj = 1074790400,
			IDC_Memo = 1075838976,
			IDC_TextArt = 1077936128,
			IDC_TableLayout = 1082130432,
			IDC_TableDesign = 1090519040,
			IDC_Picture = 1107296256,
			IDC_ChartDesign = 1140850688,
			IDC_ChartFormat = 1207959552,
			/// <summary>
			/// 1342177280 is 2^30 plus 2^28. Bit 31 is never used, so every ID is positive and fits
			/// the int base.
			/// </summary>
			IDC_Shape = 1342177280
		}

		/// <summary>
		/// Each member is a distinct power of two from 1 to 131072 (bits 0 to 17), so options
		/// combine with |. The enum has no [Flags] attribute, so ToString on a combination such as
		/// TEMPLATEOPEN|READONLYOPEN prints "65" and not the names.
		/// </summary>
		public enum OpenAttr : int
		{
			HWPFILEOPEN_TEMPLATEOPEN = 1,
			HWPFILEOPEN_PROMPT_REVERT = 2,
			HWPFILEOPEN_MODE_MRU = 4,
			HWPFILEOPEN_DISTRIBUTEOPEN = 8,
			HWPFILEOPEN_MODE_FORCEOPEN = 16,
			HWPFILEOPEN_MODE_DOCSUMMARY = 32,
			HWPFILEOPEN_READONLYOPEN = 64,
			HWPFILEOPEN_AUTOSAVEOPEN = 128,
			HWPFILEOPEN_REMOVABLEOPEN = 256,
			HWPFILEOPEN_DRMOPEN = 512,
			HWPFILEOPEN_ASCOPY = 1024,
			HWPFILEOPEN_CERT_DRMOPEN = 2048,
			HWPFILEOPEN_NOT_ADD_RECENTLIST = 4096,
			HWPFILEOPEN_FILEDIFF = 8192,
			HWPFILEOPEN_DSNOTVERFY = 16384,
			HWPFILEOPEN_NETFFICEOPEN = 32768,
			HWPFILEOPEN_PDFOPEN = 65536,
			HWPFILEOPEN_LINKOPEN = 131072
		}

		/// <summary>
		/// A one-of choice (0, 1 or 2), not bits to combine.
		/// </summary>
		public enum OpenType : int
		{
			HWPFILEOPEN_NEWFRAME,
			HWPFILEOPEN_CURFRAME_NEWTAB,
			HWPFILEOPEN_CURFRAME_CURTAB
		}

		/// <summary>
		/// Powers of two meant for |, but 8 is skipped: DISTRIBUTE is 4 and DISTRIBUTE_SET jumps to
		/// 16. The largest, HWPFILESAVE_PDFOPEN, is 524288 (bit 19), so any combination fits in
		/// int.
		/// </summary>
		public enum SaveAttr : int
		{
			HWPFILESAVE_BLOCKSAVE = 1,
			HWPFILESAVE_HWP97SAVE = 2,
			HWPFILESAVE_DISTRIBUTE = 4,
			HWPFILESAVE_DISTRIBUTE_SET = 16,
			HWPFILESAVE_DISTRIBUTE_FREE = 32,
			HWPFILESAVE_DISTRIBUTE_NOCOPY = 64,
			HWPFILESAVE_DISTRIBUTE_NOPRINT = 128,
			HWPFILESAVE_REMOVABLESAVE = 256,
			HWPFILESAVE_DRM = 512,
			HWPFILESAVE_NO_UPDATE_TITLE = 1024,
			HWPFILESAVE_NO_VERSIONINFO = 2048,
			HWPFILESAVE_VER_AUTOSAVEAPPLY = 4096,
			HWPFILESAVE_CERT_DRM = 8192,
			HWPFILESAVE_PDF = 16384,
			HWPFILESAVE_MOBILE_OPTIMIZED = 32768,
			HWPFILESAVE_NOT_ADD_RECENTLIST = 65536,
			HWPFILESAVE_ALLWAYS_SAVEAS = 131072,
			HWPFILESAVE_NETFFICE_SAVEAS = 262144,
			HWPFILESAVE_PDFOPEN = 524288
		}

		/// <summary>
		/// Plain codes 0 to 6 by position; the member with the HWPNTF prefix is value 5 like any
		/// other.
		/// </summary>
		public enum AppNotiicationType : int
		{
			HNCNTF_ACTION_STRING_CHANGED,
			HNCNTF_ACCELERATOR_CHANGED,
			HNCNTF_MODELESS_ADDED,
			HNCNTF_LINK_ACCESS_FAILED,
			HNCNTF_KEY_IDLE,
			HWPNTF_DISPLAY_HANDLE_INFO,
			HNCNTF_SKIN_CHANGED
		}

		/// <summary>
		/// These equal the Win32 dialog result values IDOK and IDCANCEL. The SB_ constants below
		/// equal the Win32 scroll-bar codes.
		/// </summary>
		public const int IDOK = 1;
		public const int IDCANCEL = 2;
		public const int SB_HORZ = 0;
		public const int SB_VERT = 1;
		/// <summary>
		/// The vertical and horizontal names are paired on one value, for example SB_LINEUP and
		/// SB_LINELEFT are both 0. A switch cannot list both as separate cases, because duplicate
		/// case labels do not compile, so one case serves both directions.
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
		/// <summary>
		/// One-of range codes 0 to 7 for a single choice, not bits.
		/// </summary>
		public const int HWP_PR_RANGE_ALL = 0;
		public const int HWP_PR_RANGE_CURRENT_PAGE = 1;
		public const int HWP_PR_RANGE_FROM_HERE = 2;
		public const int HWP_PR_RANGE_TO_HERE = 3;
		public const int HWP_PR_RANGE_CUSTOM = 4;
		public const int HWP_PR_RANGE_SELECTION = 5;
		public const int HWP_PR_RANGE_CURRENT_DOC = 6;
		public const int HWP_PR_RANGE_CURRENT_SECTION = 7;
		public enum ShapeVertRelTo : int
		{
			HWPSO_VERT_REL_PAPER,
			HWPSO_VERT_REL_PAGE,
			HWPSO_VERT_REL_PARA
		}
		/// <summary>
		/// Marker bits 2^29 and 2^30 carried by the upper MenuTabID values. Test with (id &amp;
		/// CaseMenuID_Mask) != 0: for IDC_Comment, 537001984 &amp; 536870912 gives 536870912, so it
		/// is set; for IDC_Shape, 1342177280 &amp; 536870912 gives 0, because the two masks never
		/// overlap.
		/// </summary>
		public const int CaseMenuID_Mask = 536870912;
		public const int ObjectMenuID_Mask = 1073741824;
		public const int HWPUNIT_DPI = 7200;
		/// <summary>
		/// MAX and MIN equal int.MaxValue and int.MinValue. Adding 1 to a runtime value at
		/// HWPUNIT_MAX wraps to HWPUNIT_MIN in C#'s default unchecked context and throws
		/// OverflowException under checked.
		/// </summary>
		public const int HWPUNIT_MAX = 2147483647;
		public const int HWPUNIT_MIN = (-2147483648);
		/// <summary>
		/// View flags on bits 0 to 16, combined with |. For example, DRAFT_VIEW | SHOW_PARA_MARKS
		/// is 5, and (v &amp; HWPVF_HIDE_IMAGE) != 0 tests one flag.
		/// </summary>
		public const int HWPVF_DRAFT_VIEW = 1;
		public const int HWPVF_SHOW_CTRL_MARKS = 2;
		public const int HWPVF_SHOW_PARA_MARKS = 4;
		public const int HWPVF_SHOW_GUIDELINES = 8;
		public const int HWPVF_SHOW_GRID_POINTS = 16;
		public const int HWPVF_HIDE_IMAGE = 32;
		public const int HWPVF_HIDE_QUICK_MARKS = 64;
		public const int HWPVF_DELAY_UPDATE = 128;
		public const int HWPVF_HOLD_UPDATE_VIEWPOS = 256;
		public const int HWPVF_SHOW_PAGE_NUM = 512;
		public const int HWPVF_SHOW_MASTERPAGE = 1024;
		public const int HWPVF_SHOW_WND_MEMOLIST = 2048;
		public const int HWPVF_SPLIT_WND_MEMO = 4096;
		public const int HWPVF_HIDE_REVISION = 8192;
		public const int HWPVF_SHOW_MASTERPAGE_MARGIN = 16384;
		public const int HWPVF_SHOW_PRONOUNCE = 32768;
		public const int HWPVF_SHOW_GRAY_SCALE = 65536;
		/// <summary>
		/// Values 0 to 4 are codes, not bits: CHANGE (3) equals ADDED|DELETED numerically.
		/// UPDATE_ALL is 2147483648, bit 31, which does not fit a positive int; that is why this
		/// group is uint. It can sit beside one code, since 0x80000000 | 3 keeps both readable.
		/// </summary>
		public const uint HWPACTHIS_UPDATE_NONE = 0;
		public const uint HWPACTHIS_UPDATE_ADDED = 1;
		public const uint HWPACTHIS_UPDATE_DELETED = 2;
		public const uint HWPACTHIS_UPDATE_CHANGE = 3;
		public const uint HWPACTHIS_UPDATE_BUTTON = 4;
		public const uint HWPACTHIS_UPDATE_ALL = 2147483648U;
		public const int HWPACTHIS_SORT_TIME = 1;
		public const int HWPACTHIS_SORT_COUNT = 2;
		/// <summary>
		/// Bits 1 and 2, so view and edit together is 3.
		/// </summary>
		public const uint HWPDOC_AUTHORITY_VIEW = 1;
		public const uint HWPDOC_AUTHORITY_EDIT = 2;
		public const int HWP_FORM_OBJECT_ATTR_NAME_LENGTH = 256;
		/// <summary>
		/// Codes 0 to 6 in declaration order.
		/// </summary>
		public enum FormObjectUpdateType : int
		{
			INSERTED,
			DELETED,
			SELCHANGED,
			NAMECHANGED,
			ATTRCHANGED,
			ACTIVATED,
			INACTIVATED
		}

		/// <summary>
		/// Key-macro states use 0, 1, 2, 4, 16, 32 and 64, with 8 unused. STOP is 0, so it can only
		/// be tested with == and never with &amp;. The script-macro set below repeats the same
		/// numbers, so a key state compares equal to the script constant of the same name.
		/// </summary>
		public const int HWPKEYMACRO_STATE_STOP = 0;
		public const int HWPKEYMACRO_STATE_PAUSE = 1;
		public const int HWPKEYMACRO_STATE_PLAYING = 2;
		public const int HWPKEYMACRO_STATE_RECORDING = 4;
		public const int HWPKEYMACRO_STATE_RECORDING_ADD = 16;
		public const int HWPKEYMACRO_STATE_RECORD_END = 32;
		public const int HWPKEYMACRO_STATE_RECORD_END2 = 64;
		public const int HWPSCRMACRO_STATE_STOP = 0;
		public const int HWPSCRMACRO_STATE_PAUSE = 1;
		public const int HWPSCRMACRO_STATE_PLAYING = 2;
		public const int HWPSCRMACRO_STATE_RECORDING = 4;
		public const int HWPSCRMACRO_STATE_RECORDING_ADD = 16;
		public const int HWPSCRMACRO_STATE_RECORD_END = 32;
		public const int HWPSCRMACRO_STATE_RECORD_END2 = 64;
		/// <summary>
		/// Scalar kinds are 1 to 9 and enum kinds are 100 to 106. A value of 100 or more therefore
		/// names an enum kind, and the generic ENUM is the lowest of them.
		/// </summary>
		public const int HWP_FORMOBJ_TYPE_WSTRING = 1;
		public const int HWP_FORMOBJ_TYPE_INT = 2;
		public const int HWP_FORMOBJ_TYPE_BOOL = 3;
		public const int HWP_FORMOBJ_TYPE_COLORREF = 4;
		public const int HWP_FORMOBJ_TYPE_FILE = 5;
		public const int HWP_FORMOBJ_TYPE_CHARSHAPE = 6;
		public const int HWP_FORMOBJ_TYPE_FLOAT = 7;
		public const int HWP_FORMOBJ_TYPE_UINT = 8;
		public const int HWP_FORMOBJ_TYPE_WCHAR = 9;
		public const int HWP_FORMOBJ_TYPE_ENUM = 100;
		public const int HWP_FORMOBJ_TYPE_ENUM_BORDERTYPE = 101;
		public const int HWP_FORMOBJ_TYPE_ENUM_BACKSTYLE = 102;
		public const int HWP_FORMOBJ_TYPE_ENUM_SCROLLBARTYPE = 103;
		public const int HWP_FORMOBJ_TYPE_ENUM_SCROLLBARS = 104;
		public const int HWP_FORMOBJ_TYPE_ENUM_TABKEYBEHAVIOR = 105;
		public const int HWP_FORMOBJ_TYPE_ENUM_HOR_DIRECTION = 106;
		/// <summary>
		/// Line-spacing and character-shape codes below are one-of values starting at 0, where 0
		/// means the plain or no-effect case.
		/// </summary>
		public const int HWPLSP_PERCENT = 0;
		public const int HWPLSP_FIXED = 1;
		public const int HWPLSP_BETWEEN_LINES = 2;
		public const int HWPLSP_AT_LEAST = 3;
		public const int HWPCS_STRIKEOUT_NONE = 0;
		public const int HWPCS_STRIKEOUT_CONTINUOUS = 1;
		public const int HWPCS_ULTYPE_NONE = 0;
		public const int HWPCS_ULTYPE_BOTTOM = 1;
		public const int HWPCS_ULTYPE_CENTER = 2;
		public const int HWPCS_ULTYPE_TOP = 3;
		/// <summary>
		/// Seven consecutive command IDs from 1676 to 1682.
		/// </summary>
		public const int IDM_INSERT_LEFT_TAB = 1676;
		public const int IDM_INSERT_CENTER_TAB = 1677;
		public const int IDM_INSERT_DECIMAL_POINT_TAB = 1678;
		public const int IDM_INSERT_RIGHT_TAB = 1679;
		public const int IDM_REMOVE_ALL_TAB = 1680;
		public const int IDM_PARAGRAPH_TAB = 1681;
		public const int IDM_PARAGRAPH_SHAPE = 1682;
		/// <summary>
		/// NONE is 0 and TEXT_SEL is set to 2, so no member has value 1. Each later member counts
		/// up from 2: TABLE_SEL is 7, IN_TABLE is 9 and NITEMS is 51. There are only 50 members
		/// before NITEMS, so NITEMS works as an upper bound but not as a count.
		/// </summary>
		public enum ContextID : int
		{
			HWPCTX_NONE = 0,
			HWPCTX_TEXT_SEL = 2,
			HWPCTX_CTRL_SEL,
			HWPCTX_CTRL_SEL2,
			HWPCTX_CTRL_SEL_PICTURE,
			HWPCTX_CTRL_SEL_PICTURE2,
			HWPCTX_TABLE_SEL,
			HWPCTX_NORMAL,
			HWPCTX_IN_TABLE,
			HWPCTX_IN_TEXTBOX,
			HWPCTX_IN_MASTER_PAGE,
			HWPCTX_IN_FOOTNOTE,
			HWPCTX_IN_HEADER,
			HWPCTX_IN_CAPTION,
			HWPCTX_IN_FIELD,
			HWPCTX_IN_MEMO,
			HWPCTX_IN_SUBLIST,
			HWPCTX_IN_PAGE_PREVIEW,
			HWPCTX_IN_PREVIEW,
			HWPCTX_IN_TABWND,
			HWPCTX_IN_PRESENT,
			HWPCTX_IN_PRESENT_FREEDRAW,
			HWPCTX_CHART_AREA,
			HWPCTX_CHART_TITLE,
			HWPCTX_CHART_AXISTITLE,
			HWPCTX_CHART_SERIES,
			HWPCTX_CHART_LEGEND,
			HWPCTX_CHART_AXIS,
			HWPCTX_CHART_DATALABEL,
			HWPCTX_CHART_GRIDLINES,
			HWPCTX_CHART_LINES,
			HWPCTX_CHART_PANEL,
			HWPCTX_CHART_FLOOR,
			HWPCTX_CHART_SIDEWALL,
			HWPCTX_CHART_BACKWALL,
			HWPCTX_CHART_WALLS,
			HWPCTX_CHART_TRENDLINE,
			HWPCTX_CHART_TRENDLINE_LABEL,
			HWPCTX_CHART_UPBAR,
			HWPCTX_CHART_DOWNBAR,
			HWPCTX_CHART_DROPLINE,
			HWPCTX_CHART_HILOWLINE,
			HWPCTX_CHART_SERIESLINE,
			HWPCTX_CHART_ERRORBAR,
			HWPCTX_OLD_CHART_AREA,
			HWPCTX_PREVIEW_STATUSBAR,
			HWPCTX_RULER,
			HWPCTX_XML_SCHEMA,
			HWPCTX_XML_INSTANCE,
			HWPCTX_TRANSLATE_ACCOUNT,
			HWPCTX_NITEMS
		}

		/// <summary>
		/// Codes 0 to 5 by position.
		/// </summary>
		public enum MemoListType : int
		{
			HWP_MEMO_LIST_NONE,
			HWP_MEMO_LIST_NOTE,
			HWP_MEMO_LIST_NORMAL,
			HWP_MEMO_LIST_CLONE,
			HWP_TRACKCHANGE_MEMO_LIST_NORMAL,
			HWP_TRACKCHANGE_MEMO_LIST_CLONE
		}

		public enum SplitViewState : int
		{
			SPLIT_VIEW_NONE,
			SPLIT_VIEW_HOR,
			SPLIT_VIEW_VER,
			SPLIT_VIEW_ALL,
			SPLIT_VIEW_MEMO
		}

		/// <summary>
		/// NITEMS is 5, the number of members before it, so it can size an array indexed by the
		/// other values.
		/// </summary>
		public enum PageSettingApplyTo : int
		{
			HWPPS_APPLYTO_SELECTED_SECTION,
			HWPPS_APPLYTO_SELECTED_STRING,
			HWPPS_APPLYTO_THIS_POINT_AREA,
			HWPPS_APPLYTO_WHOLE_DOCUMENT,
			HWPPS_APPLYTO_THIS_POINT_FORWARD,
			HWPPS_APPLYTO_NITEMS
		}

		public enum SOCreationMode : int
		{
			HWPSO_CREATION_MODE_NONE,
			HWPSO_CREATION_MODE_SINGLE,
			HWPSO_CREATION_MODE_MULTI
		}

		public enum HwpSmartTagNotify : int
		{
			HWPSMARTTAG_NOTIFY_UPDATEPOS,
			HWPSMARTTAG_NOTIFY_DOCDATACHANGED,
			HWPSMARTTAG_NOTIFY_ACTIVEDOCCHANGED,
			HWPSMARTTAG_NOTIFY_TABREMOVED,
			HWPSMARTTAG_NOTIFY_HIDE
		}

		public enum ViewCtrlType : int
		{
			HWPVIEW_CTRL_NONE,
			HWPVIEW_CTRL_DISTANCE,
			HWPVIEW_CTRL_PREVIEW
		}

		public enum MacroType : int
		{
			MACROTYPE_NONE,
			MACROTYPE_SCRIPT,
			MACROTYPE_KEY
		}

		/// <summary>
		/// NONE_ERROR is 0 and the others are distinct bits 1, 2, 4 and 8, so errors can be ORed.
		/// Without [Flags], DAMAGED_FILE|HIGH_VERSION_FILE prints as "3".
		/// </summary>
		public enum MacroErrorCode : int
		{
			NONE_ERROR,
			DAMAGED_FILE,
			HIGH_VERSION_FILE,
			NOT_USE_CONTENT_FILE = 4,
			DUPLICATE_DATA = 8
		}

		/// <summary>
		/// The members before eSeries are numbered 0 to 29 by position. From eSeries on, values are
		/// explicit starts with gaps: 100 to 360 spans 260 values, 400 to 440 spans 40, and
		/// eSeriesErrorBarYdir at 36000 lies 260 below eSeriesErrorBarXdir. A number inside a gap
		/// casts to ChartFormIndex without error but has no member name.
		/// </summary>
		public enum ChartFormIndex : int
		{
			eTitle,
			eLegend,
			eArea,
			ePanel,
			eTable,
			eFloor,
			eSideWall,
			eBackWall,
			eWalls,
			ePrimaryCateogryAxis,
			ePrimaryCateogryAxisTitle,
			ePrimaryCateogryAxisMajorGridLine,
			ePrimaryCateogryAxisMinorGridLine,
			ePrimaryValueAxis,
			ePrimaryValueAxisTitle,
			ePrimaryValueAxisMajorGridLine,
			ePrimaryValueAxisMinorGridLine,
			ePrimaryValueAxisDisplayUnit,
			eSecondaryCategoryAxis,
			eSecondaryCategoryAxisTitle,
			eSecondaryCategoryAxisMajorGridLine,
			eSecondaryCategoryAxisMinorGridLine,
			eSecondaryValueAxis,
			eSecondaryValueAxisTitle,
			eSecondaryValueAxisMajorGridLine,
			eSecondaryValueAxisMinorGridLine,
			eSecondaryValueAxisDisplayUnit,
			eSeriesAxis,
			eSeriesAxisMajorGridLine,
			eSeriesAxisMinorGridLine,
			eSeries = 100,
			eSeriesLine = 360,
			eUpBar = 400,
			eDownBar = 440,
			eDropLine = 480,
			eHiLowLine = 520,
			eSeriesDataLabel = 1000,
			eSeriesTrendline = 10000,
			eSeriesErrorBarYdir = 36000,
			eSeriesErrorBarXdir = 36260,
			eSeriesTrendlineLabel = 40000,
			eLastFormIndex = 75700
		}

		/// <summary>
		/// Sequential 0 to 15: eleven 2D types, then five 3D types starting with Area3DPanelType at
		/// 11.
		/// </summary>
		public enum PanelType : int
		{
			AreaPanelType,
			BarPanelType,
			BubblePanelType,
			DoughnutPanelType,
			OfPiePanelType,
			LinePanelType,
			PiePanelType,
			RadarPanelType,
			ScatterPanelType,
			StockPanelType,
			SurfacePanelType,
			Area3DPanelType,
			Bar3DPanelType,
			Line3DPanelType,
			Pie3DPanelType,
			Surface3DPanelType
		}

		/// <summary>
		/// Mostly single bits, but DCBASE_PATTERN is 65, which is 64|1. A test (b &amp;
		/// HNCDR_WINBRUSH) != 0 is therefore also true for DCBASE_PATTERN, and an == comparison is
		/// needed to tell them apart.
		/// </summary>
		public enum HNCDR_BRUSHTYPE : int
		{
			HNCDR_NULLBRUSH,
			HNCDR_WINBRUSH,
			HNCDR_IMAGEBRUSH,
			HNCDR_GRADBRUSH = 4,
			HNCDR_KEEP_WINBRUSH = 8,
			HNCDR_KEEP_GRADBRUSH = 16,
			HNCDR_KEEP_IMAGEBRUSH = 32,
			HNCDR_DCBASE_PATTERN = 65
		}

		/// <summary>
		/// Selector codes 0 to 2.
		/// </summary>
		public const int HWPTRANS_SERVER_URL_ACCOUNTSETTING = 0;
		public const int HWPTRANS_SERVER_URL_EXPERTSERVICE = 1;
		public const int HWPTRANS_SERVER_URL_PAYMENT = 2;
		/// <summary>
		/// BEGIN and BODY are both 0, and HEADER continues from BODY as 1. END is 8, so a loop from
		/// BEGIN while less than END visits BODY to TABLE (0 to 7).
		/// </summary>
		public enum HwpTranslateType : int
		{
			HWPTRANS_TYPE_BEGIN,
			HWPTRANS_TYPE_BODY = 0,
			HWPTRANS_TYPE_HEADER,
			HWPTRANS_TYPE_FOOTER,
			HWPTRANS_TYPE_TEXTBOX,
			HWPTRANS_TYPE_COMMENT,
			HWPTRANS_TYPE_FOOTNOTE,
			HWPTRANS_TYPE_ENDNOTE,
			HWPTRANS_TYPE_TABLE,
			HWPTRANS_TYPE_END
		}

		/// <summary>
		/// Status codes 0 to 8 in declaration order; only one is held at a time.
		/// </summary>
		public enum HwpTranslate : int
		{
			HWPTRANS_STATUS_INIT,
			HWPTRANS_STATUS_NONE,
			HWPTRANS_STATUS_ABORT,
			HWPTRANS_STATUS_TRANSLATING,
			HWPTRANS_STATUS_REMAINED,
			HWPTRANS_STATUS_MODIFIED,
			HWPTRANS_STATUS_APPLY,
			HWPTRANS_STATUS_FAIL,
			HWPTRANS_STATUS_ENDED
		}

		public enum HwpTranslateApply : int
		{
			HWPTRANS_APPLY_REPLACE,
			HWPTRANS_APPLY_PREV,
			HWPTRANS_APPLY_PREVPARA,
			HWPTRANS_APPLY_NEXT,
			HWPTRANS_APPLY_NEXTPARA
		}

		/// <summary>
		/// Service flags on bits 0 to 2. The two codes after them are plain numbers in a separate
		/// set and are not combined with the flags.
		/// </summary>
		public const int HNC_TRANSLATOR_SERVICE_INFO_FLAG_FREE = 1;
		public const int HNC_TRANSLATOR_SERVICE_INFO_FLAG_PAYMENT = 2;
		public const int HNC_TRANSLATOR_SERVICE_INFO_FLAG_EXPERT = 4;
		public const int HNC_TRANSLATOR_TRANS_INVALID_USER_TOKEN = 213;
		public const int HNC_TRANSLATOR_DISCONNECT_NETWORK = 3;
		/// <summary>
		/// The values start at 1, so default(NetfficeProtocolReturnCode) is 0, which has no member
		/// name.
		/// </summary>
		public enum NetfficeProtocolReturnCode : int
		{
			NETFFICE_PROTOCOL_CONVERTING_SUCCESS = 1,
			NETFFICE_PROTOCOL_ACCOUNT_NOT_MATCH = 2,
			NETFFICE_PROTOCOL_CONVERTING_USER_CANCEL = 3,
			NETFFICE_PROTOCOL_CONVERTING_FAIL = 4
		}

		public enum BreakOptionsOnTable : int
		{
			HWPTABLE_BREAK_NONE,
			HWPTABLE_BREAK_TABLE = 1,
			HWPTABLE_BREAK_CELL = 2
		}

		/// <summary>
		/// DONTCARE is -1, below the real choices that start at 0. HyperlinkType below uses the
		/// same -1 marker.
		/// </summary>
		public enum HyperlinkOpenType : int
		{
			HWPHYPERLINK_JUMP_DONTCARE = (-1),
			HWPHYPERLINK_JUMP_CURRENTTAB = 0,
			HWPHYPERLINK_JUMP_NEWTAB = 1,
			HWPHYPERLINK_JUMP_NEWWINDOW = 2
		}

		public enum HyperlinkType : int
		{
			HWPHYPERLINK_TYPE_DONTCARE = (-1),
			HWPHYPERLINK_TYPE_HWP = 0,
			HWPHYPERLINK_TYPE_URL = 1,
			HWPHYPERLINK_TYPE_EMAIL = 2,
			HWPHYPERLINK_TYPE_EXT = 3,
			HWPHYPERLINK_TYPE_CUSTOM = 4
		}

		public const int HWP_CREATE_CELL_COUNT_MAX = 16384;
		public enum Orientation : int
		{
			HORZ,
			VERT
		}

		public enum HeadingType : int
		{
			HWPPHD_NONE,
			HWPPHD_OUTLINE,
			HWPPHD_NUMBER,
			HWPPHD_BULLET
		}

		/// <summary>
		/// Same order as SOCreationID (27 members, NONE to HORZ_TEXTBOX, so CANVAS is 14 in both).
		/// A numeric cast between the two maps each member to its same-named partner only while
		/// both lists stay in step.
		/// </summary>
		public enum HwpCreation : int
		{
			NONE,
			LINE,
			RECTANGLE,
			ELLIPSE,
			ARC,
			POLYGON,
			CURVE,
			TEXTBOX,
			FREE_DRAWING,
			PICTURE,
			TEMPLATE,
			TABLE_DRAW_PEN,
			TABLE_ERASER,
			TABLE_CREATE_PEN,
			CANVAS,
			CONNECTLINE_STRAIGHT_NOARROW,
			CONNECTLINE_STRAIGHT_ONEWAY,
			CONNECTLINE_STRAIGHT_BOTH,
			CONNECTLINE_STROKE_NOARROW,
			CONNECTLINE_STROKE_ONEWAY,
			CONNECTLINE_STROKE_BOTH,
			CONNECTLINE_ARC_NOARROW,
			CONNECTLINE_ARC_ONEWAY,
			CONNECTLINE_ARC_BOTH,
			VERT_TEXTBOX,
			LATIN_STAND_VERT_TEXTBOX,
			HORZ_TEXTBOX
		}

		/// <summary>
		/// FIRST and HANGUL are both 0, and NITEMS (7) counts HANGUL to USER, so 0 to NITEMS-1
		/// indexes a per-language array. UNDEFINED is -1 and falls outside that range; used as an
		/// index it would throw IndexOutOfRangeException.
		/// </summary>
		public enum FontLang : int
		{
			HNCLANG_UNDEFINED = (-1),
			HNCLANG_FIRST = 0,
			HNCLANG_HANGUL = 0,
			HNCLANG_LATIN = 1,
			HNCLANG_HANJA = 2,
			HNCLANG_JAPANESE = 3,
			HNCLANG_OTHER = 4,
			HNCLANG_SYMBOL = 5,
			HNCLANG_USER = 6,
			HNCLANG_NITEMS = 7
		}

		public enum SOCreationID : int
		{
			HWPSO_CREATION_ID_NONE,
			HWPSO_CREATION_ID_LINE,
			HWPSO_CREATION_ID_RECTANGLE,
			HWPSO_CREATION_ID_ELLIPSE,
			HWPSO_CREATION_ID_ARC,
			HWPSO_CREATION_ID_POLYGON,
			HWPSO_CREATION_ID_CURVE,
			HWPSO_CREATION_ID_TEXTBOX,
			HWPSO_CREATION_ID_FREE_DRAWING,
			HWPSO_CREATION_ID_PICTURE,
			HWPSO_CREATION_ID_TEMPLATE,
			HWPSO_TABLE_DRAW_PEN,
			HWPSO_TABLE_ERASER,
			HWPSO_TABLE_CREATE_PEN,
			HWPSO_CREATION_ID_CANVAS,
			HWPSO_CREATION_ID_CONNECTLINE_STRAIGHT_NOARROW,
			HWPSO_CREATION_ID_CONNECTLINE_STRAIGHT_ONEWAY,
			HWPSO_CREATION_ID_CONNECTLINE_STRAIGHT_BOTH,
			HWPSO_CREATION_ID_CONNECTLINE_STROKE_NOARROW,
			HWPSO_CREATION_ID_CONNECTLINE_STROKE_ONEWAY,
			HWPSO_CREATION_ID_CONNECTLINE_STROKE_BOTH,
			HWPSO_CREATION_ID_CONNECTLINE_ARC_NOARROW,
			HWPSO_CREATION_ID_CONNECTLINE_ARC_ONEWAY,
			HWPSO_CREATION_ID_CONNECTLINE_ARC_BOTH,
			HWPSO_CREATION_ID_VERT_TEXTBOX,
			HWPSO_CREATION_ID_LATIN_STAND_VERT_TEXTBOX,
			HWPSO_CREATION_ID_HORZ_TEXTBOX
		}

		/// <summary>
		/// NITEMS is 3, the count of BOTH, EVEN and ODD.
		/// </summary>
		public enum HeaderFooterType : int
		{
			HWPPAGE_BOTH,
			HWPPAGE_EVEN,
			HWPPAGE_ODD,
			HWPPAGE_NITEMS
		}

		/// <summary>
		/// No member is 0, so a default or unset value has no name here.
		/// </summary>
		public enum MasterPageType : int
		{
			HWPMASTERPAGE_LAST = 3,
			HWPMASTERPAGE_BEGIN = 4
		}

		/// <summary>
		/// Despite the name, these are sequential codes 0 to 16, not bits: CLICKHYPERLINK|OLELINK
		/// is 1|2 = 3, which is HWPNOTIFY_OPEN_DOCUMENT.
		/// </summary>
		public enum NotifyFlag : int
		{
			HWPNOTIFY_CLICKFIELD,
			HWPNOTIFY_CLICKHYPERLINK,
			HWPNOTIFY_OLELINK,
			HWPNOTIFY_OPEN_DOCUMENT,
			HWPNOTIFY_SAVE_DOCUMENT,
			HWPNOTIFY_DOC_MODIFIED,
			HWPNOTIFY_SPELLCHECK_COMPLETED,
			HWPNOTIFY_MACRO_DEFINE,
			HWPNOTIFY_MACRO_STOP,
			HWPNOTIFY_MACRO_PAUSE,
			HWPNOTIFY_DOCDATA_CHANGED,
			HWPNOTIFY_DOCTITLE_CHANGED,
			HWPNOTIFY_ACTIVEDOCUMENT_CHANGED,
			HWPNOTIFY_ZOOM_CHANGED,
			HWPNOTIFY_VIEWMODE_CHANGED,
			HWPNOTIFY_COMPATMODE_CHANGED,
			HWPNOTIFY_MODIFYHYPERLINK
		}

		/// <summary>
		/// All 127 members are numbered 0 to 126 by position; for example HWPSAVEOPTION_DO_COMPRESS
		/// is 2. Inserting a member anywhere but the end changes the number of every setting after
		/// it.
		/// </summary>
		public enum EngineSite : int
		{
			HWPOPENOPTION_OPEN_FLAG,
			HWPOPENOPTION_MRU_OPEN_FLAG,
			HWPSAVEOPTION_DO_COMPRESS,
			HWPSAVEOPTION_DO_BACKUP,
			HWPSAVEOPTION_DO_PREVIEW,
			HWPSAVEOPTION_DO_DISTRIBUTE,
			HWPSAVEOPTION_DO_DISTRIBUTE_MODE,
			HWPSAVEOPTION_DO_TIMED_AUTOSAVE,
			HWPSAVEOPTION_DO_IDLE_AUTOSAVE,
			HWPSAVEOPTION_DO_SAMETIME_SAVE,
			HWPSAVEOPTION_TIMED_AUTOSAVE_INTERVAL,
			HWPSAVEOPTION_IDLE_AUTOSAVE_INTERVAL,
			HWPSAVEOPTION_TRACKCHANGE_FINAL_SAVE,
			HWPFRAME_USEIMAGEFONTLIST,
			HWPFRAME_CURRENTFTBLANG,
			HWPFRAME_CONFIRMEXIT,
			HWPFRAME_MRUFONTLIST_CNT,
			HWPOPTION_FAX_DRIVER,
			HWPSPLLER_ISENABLE_AUTOSPELL,
			HWPEDITOPTION_DO_OUTLINE_STYLE,
			HWPEDITOPTION_DO_ANYCURSOR_EDIT,
			HWPEDITOPTION_TAB_MOVE_CELL,
			HWPEDITOPTION_MRU_VIEW,
			HWPEDITOPTION_MRU_COUNT,
			HWPEDITOPTION_INSERT_LOCK,
			HWPOPTION_PDF_DRIVER,
			HWPOPTION_GET_REGISTRY,
			HWPOPTION_ENABLE_INPLACE_ACTIVATE,
			HWPEDITOPTION_OPEN_NEW_WINDOW,
			HWPOPTION_PAGE_ACT_TYPE,
			HWPOPTION_MARKPEN_COLOR,
			HWPOPTION_CTRL_MARK_AS_2002,
			HWPOPTION_SCRIPT_RUN,
			HWPFRAME_MRUFONTLIST_VIEW,
			HWPFRAME_FONTCATEGORY_VIEW,
			HWPFRAME_FONTCATEGORY_HANCOMFONT_DEFAULTS,
			HWPOPTION_START_DLG,
			HWPOPTION_FINDER_TYPE,
			HWPOPTION_UNDO_HISTORY_PREVIEW,
			HWPOPTION_PAPERMARGIN_GUIDELINE,
			HWPSAVEOPTION_SAVE_PASSWD,
			HWPLASTCOLOR_TEXT,
			HWPLASTCOLOR_SHAPELINE,
			HWPLASTCOLOR_SHAPEFILL,
			HWPLASTCOLOR_TABLECELL,
			HWPLASTCOLOR_TEXT_BORDER,
			HWPEDITOPTION_PGNO_SHAPE,
			HWPLASTTYPE_TABLECELLBORDER,
			HWPOPTION_PICSIZE_EQUALRATIO,
			HWPLASTCOLOR_TABLECELLBORDER,
			HWPRECENTCODETABLE_CHARACTER,
			HWPOPTION_FILE_INSERT,
			HWPOPTION_IMAGE_COMPRESS,
			HWPOPTION_SHOW_WEB_BROWSER,
			HWPOPTION_VIEW_GRAPHIC_LOWQUALITY,
			HWPOPENOPTION_MRU_TEMP_FILE_FLAG,
			HWPOPENOPTION_NOTIFY_TEMP_SAVE,
			HWPLASTCOLOR_TEXT_UNDERLINE,
			HWPLASTCOLOR_TEXT_STRIKEOUT,
			HWPSHAPEOPTION_COMMENT_TOOLTIP_VIEW,
			HWPLASTVALUE_TEXT_UNDERLINE_LINETYPE,
			HWPOPTION_CONV_HANJA_TO_HANGUL,
			HWPOPTION_CONV_HANJA_TO_HANJA_HANGUL,
			HWPOPTION_CONV_GUGYUL_TO_HANGUL,
			HWPSKIN_COLOR_APPWORKSPACE,
			HWPSKIN_COLOR_WSCAPTIONTEXT,
			HWPOPTION_TABLE_TEMPLATE_FORMAT,
			HWPOPTION_TABLE_TEMPLATE_APPLY,
			HWPLASTVALUE_CELL_SHADE_RATIO,
			HWPLASTVALUE_DOC_PASSWD_LEVEL,
			HWPOPTION_MASTERPAGE_DELETE_TYPE,
			HWPLASTVALUE_TEXT_STRIKEOUT_LINETYPE,
			HWPLASTALPHA_SHAPELINE,
			HWPLASTALPHA_SHAPEFILL,
			HWPSAVEOPTION_SEARCH_PRIVATEINFO,
			HWPLASTVALUE_HEADER_TYPE,
			HWPLASTVALUE_FOOTER_TYPE,
			HWPLASTVALUE_TEXT_BORDER_LINETYPE,
			HWPFRAME_USE_CLEARTYPE_FONT,
			HWPSHAPEOPTION_IMAGE_SERIALIZE_LOW,
			HWPSHAPEOPTION_IMAGE_AUTO_CHECK,
			HWPLASTCOLOR_TEXTART_SHADOW,
			HWPOPTION_MOVE_TO_FIRST_POS,
			HWPOPTION_SHOW_GUIDELINES,
			HWPOPTION_SHOW_TRIAL_EXPIRED_MSG,
			HWPOPTION_INVALID_UA_DATA_FLAG,
			HWPFLAG_LICENSE_EXPIRED,
			HWPOPTION_RUN_APP_SHIELD,
			HWPAPP_PRESENTATION_LAYER_SUPPORTED,
			HWPOPTION_DOCUMENT_SECURITY_LEVEL,
			HWPOPTION_USEHFTFONT,
			HWPOPTION_NOTIFY_UNLICENSEFONT,
			HWPPARASHAPEOPTION_TAB_MOVE_PREFERENCE,
			HWPSAVEOPTION_HWPXFORMAT_DEFAULTS,
			HWPSAVEOPTION_BACKUP_PATH,
			HWPSAVEOPTION_DO_ADD_OLD_HTML,
			HWPSAVEOPTION_DIRTY_ADD_OLD_HTML,
			HWPOPENOPTION_OFFICE_DOCS_RECENTLIST,
			HWPSKIN_COLOR_DISTANCEVIEW_TEXT_FOR_NORMAL,
			HWPSKIN_COLOR_DISTANCEVIEW_TEXT_FOR_HOVER,
			HWPSKIN_COLOR_DISTANCEVIEW_TEXT_FOR_CHECKED,
			HWPSKIN_COLOR_DISTANCEVIEW_LINE_FOR_NORMAL,
			HWPSKIN_COLOR_DISTANCEVIEW_LINE_FOR_HOVER,
			HWPSKIN_COLOR_DISTANCEVIEW_LINE_FOR_CHECKED,
			HWPSKIN_COLOR_DISTANCEVIEW_BK_FOR_HOVER,
			HWPSKIN_COLOR_DISTANCEVIEW_BK_FOR_CHECKED,
			HWPSKIN_COLOR_PAPER_BORDER,
			HWPSKIN_COLOR_PAPER_SHADOW_START,
			HWPSKIN_COLOR_PAPER_SHADOW_END,
			HWPOPTION_SHOW_PARASPACING,
			HWPOPTION_SHOW_TABLEHANDLER,
			HWPOPTION_SHOW_BALLONTIP,
			HWPOPTION_SHOW_TOASTTIP,
			HWPOPTION_SHOW_FILEPATH,
			HWPOPTION_HANJA_SEARCH_BY_NAME_FIRST,
			HWPLASTVALUE_PRESENT_DISPLAY_MONITOR,
			HWPSKIN_COROR_PREVIEW_BORDER_FOR_NORMAL,
			HWPSKIN_COROR_PREVIEW_BORDER_FOR_SELECTED,
			HWPSKIN_COROR_PREVIEW_BACKGROUND,
			HWPOPTION_ODT_HAS_HWP,
			HWPOPTION_SUPPORT_CONTEXTMENU_FOR_CTRL,
			HWPOPTION_ODT_SIGNATURE,
			HWPOPTION_AGREECOLLECTINGUSABILITYDATA,
			HWPOPTION_SHOW_LANG_MARK,
			HWPSAVEOPTION_DO_AUTOSAVE_HANCOMSPACE,
			HWPSAVEOPTION_DO_IDLE_AUTOSAVE_HANCOMSPACE,
			HWPSAVEOPTION_IDLE_AUTOSAVE_HANCOMSPACE_INTERVAL
		}

		/// <summary>
		/// ONLY_STYLE is -1, so the implicit member after it, NONE, becomes 0, and PAGE to BOOKMARK
		/// run from 1 to 6.
		/// </summary>
		public enum HwpGotoType : int
		{
			HWPGOTOTYPE_ONLY_STYLE = (-1),
			HWPGOTOTYPE_NONE,
			HWPGOTOTYPE_PAGE,
			HWPGOTOTYPE_SECTION,
			HWPGOTOTYPE_LINE,
			HWPGOTOTYPE_STYLE,
			HWPGOTOTYPE_CTRL,
			HWPGOTOTYPE_BOOKMARK
		}

		/// <summary>
		/// Same names and values 0 to 3 as the Password enum below, so casting between them keeps
		/// the meaning only while both stay in step.
		/// </summary>
		public enum PasswordType : int
		{
			PASSWD_ASK_READ,
			PASSWD_ASK_WRITE,
			PASSWD_NEW_RW,
			PASSWD_NEW
		}

		/// <summary>
		/// Values are grouped by hundreds: outline updates are 100 to 102, schema updates are 200
		/// to 201, and document updates are 10000 and 10001.
		/// </summary>
		public enum HwpSubViewSiteUpdateType : int
		{
			HWPSV_UPDATE_NONE,
			HWPSV_OUTLINE_TEXT = 100,
			HWPSV_OUTLINE_PARA,
			HWPSV_OUTLINE_NEW,
			HWPSV_XMLSCHEMA_POSCHANGED = 200,
			HWPSV_XMLSCHEMA_SELCHANGED,
			HWPSV_UPDATE_DOC = 10000,
			HWPSV_UPDATE_UNDEFINED
		}

		public enum HwpSubViewType : int
		{
			HWPSV_PURE,
			HWPSV_XMLSCHEMA,
			HWPSV_OUTLINE
		}

		/// <summary>
		/// Masks pick out fields. MODE_BITS (14) covers READONLY, PROTECTED and DISTRIBUTE;
		/// FIELD_VIEW_MODE_BITS (3840) covers 256 and 512; SAVE_BITS (61440) covers 4096 to 32768.
		/// Example: flags 18 (READONLY|DRM) &amp; 14 gives 2, which is READONLY.
		/// </summary>
		public enum DocFlag : int
		{
			HWPDOC_FLAGS_RELEASE_SITE = 1,
			HWPDOC_FLAGS_MODE_BITS = 14,
			HWPDOC_FLAGS_NORMAL = 0,
			HWPDOC_FLAGS_READONLY = 2,
			HWPDOC_FLAGS_PROTECTED = 4,
			HWPDOC_FLAGS_DISTRIBUTE = 8,
			HWPDOC_FLAGS_DRM = 16,
			HWPDOC_FLAGS_HISTORY = 32,
			HWPDOC_FLAGS_DIFFDOCS = 64,
			HWPDOC_FLAGS_DIGITALSIGNATURE = 128,
			HWPDOC_FLAGS_FIELD_VIEW_MODE_BITS = 3840,
			/// <summary>
			/// FIELD_PROTECT_RED is 0, like NORMAL, so it is detected by (flags &amp;
			/// FIELD_VIEW_MODE_BITS) == 0 and never by a bit test. ToString on 0 may print either
			/// name.
			/// </summary>
			HWPDOC_FLAGS_FIELD_PROTECT_RED = 0,
			HWPDOC_FLAGS_FIELD_PROTECT_WHITE = 256,
			HWPDOC_FLAGS_FIELD_PROTECT_NONE = 512,
			HWPDOC_FLAGS_SAVE_BITS = 61440,
			HWPDOC_FLAGS_FULLSAVE = 4096,
			HWPDOC_FLAGS_CERT_DRM = 8192,
			HWPDOC_FLAGS_CCL = 16384,
			HWPDOC_FLAGS_PRIVATEINFO_IN_CIPHER = 32768
		}

		public enum DocSummaryTabType : int
		{
			HWPDOCSUMMARY_PROPERTY_GENERAL,
			HWPDOCSUMMARY_PROPERTY_SUMMARY,
			HWPDOCSUMMARY_PROPERTY_STATISTIC,
			HWPDOCSUMMARY_PROPERTY_FONT,
			HWPDOCSUMMARY_PROPERTY_IMAGE,
			HWPDOCSUMMARY_PROPERTY_LICENSE
		}

		public enum HeightRelTo : int
		{
			HWPSO_HEIGHT_REL_PAPER,
			HWPSO_HEIGHT_REL_PAGE,
			HWPSO_HEIGHT_REL_ABSOLUTE
		}

		/// <summary>
		/// _NITEMS is 4, but AUTO to AUTO_FIT_WIDTH follow it as 5 to 7, so it does not bound the
		/// whole enum.
		/// </summary>
		public enum ZoomType : int
		{
			HWPZOOM_CUSTOM,
			HWPZOOM_FIT_PAGE,
			HWPZOOM_FIT_WIDTH,
			_HWPZOOM_MULTI_PAGE,
			_HWPZOOM_NITEMS,
			HWPZOOM_AUTO,
			HWPZOOM_AUTO_FIT_PAGE,
			HWPZOOM_AUTO_FIT_WIDTH
		}

		public enum Password : int
		{
			ASK_READ,
			ASK_WRITE,
			NEW_RW,
			NEW
		}

		/// <summary>
		/// PAPER and PAGE are 0 and 1 in all four RelTo enums, but PARA differs: 3 here and in
		/// ShapeHorzRelTo, and 2 in ShapeVertRelTo. A numeric cast between them therefore does not
		/// keep PARA.
		/// </summary>
		public enum WidthRelTo : int
		{
			HWPSO_WIDTH_REL_PAPER,
			HWPSO_WIDTH_REL_PAGE,
			HWPSO_WIDTH_REL_COLUMN,
			HWPSO_WIDTH_REL_PARA,
			HWPSO_WIDTH_REL_ABSOLUTE
		}

		/// <summary>
		/// Vertical and horizontal names share values: LEFT equals TOP (0) and RIGHT equals BOTTOM
		/// (2). INSIDE (3) and OUTSIDE (4) have no horizontal alias.
		/// </summary>
		public enum ShapeAlign : int
		{
			HWPSO_ALIGN_TOP,
			HWPSO_ALIGN_CENTER,
			HWPSO_ALIGN_BOTTOM,
			HWPSO_ALIGN_INSIDE,
			HWPSO_ALIGN_OUTSIDE,
			HWPSO_ALIGN_LEFT = 0,
			HWPSO_ALIGN_RIGHT = 2
		}

		public enum ViewAreaMode : int
		{
			VIEW_STANDARD,
			VIEW_COMPARE
		}

		public enum ShapeHorzRelTo : int
		{
			HWPSO_HORZ_REL_PAPER,
			HWPSO_HORZ_REL_PAGE,
			HWPSO_HORZ_REL_COLUMN,
			HWPSO_HORZ_REL_PARA
		}

		/// <summary>
		/// Only 0 and 13 are named; any other number casts without error but has no name.
		/// </summary>
		public enum FrameErrorType : int
		{
			FrameError_NoError = 0,
			FrameError_TooManyWindow = 13
		}

		public enum MacroSecurityLevel : int
		{
			_MACRO_PLAY_LEVEL_0,
			_MACRO_PLAY_LEVEL_1,
			_MACRO_PLAY_LEVEL_2,
			_MACRO_PLAY_LEVEL_3
		}

		public enum CompatibleDocument : int
		{
			HWP_COMPATIBLE_DOCUMENT_NONE,
			HWP_COMPATIBLE_DOCUMENT_HWP70,
			HWP_COMPATIBLE_DOCUMENT_WORD,
			HWP_COMPATIBLE_DOCUMENT_HUNMIN
		}

		/// <summary>
		/// Sequential modes 0 to 5, not bits, despite the Flag name.
		/// </summary>
		public enum FrameModeFlag : int
		{
			Normal,
			Ole,
			Preview,
			DiffVer,
			DiffFile,
			NormalNoRuncher
		}

		public enum ProgramStartOption : int
		{
			BlankWorkSpace,
			OpenLastDoc,
			RecentDlg,
			DocTemplateDlg,
			XMLFormatTemplateDlg,
			OpenDlg,
			Launcher
		}

		public enum FrameSaveOption : int
		{
			HWPFRAMESAVE_ASKSAVEALL,
			HWPFRAMESAVE_DONTSAVEALL,
			HWPFRAMESAVE_SAVEALL,
			HWPFRAMESAVE_CANCELSAVEALL
		}

		public enum MacroFileType : int
		{
			MACRO_OPEN,
			MACRO_SCRIPT_ITEM_SAVE,
			MACRO_SCRIPT_ALL_SAVE,
			MACRO_KEY_ITEM_SAVE,
			MACRO_KEY_ALL_SAVE,
			MACRO_ALL_SAVE
		}

		public enum MacroSerializeType : int
		{
			MACRO_SERIALIZE_TYPE_INTEGRATION,
			MACRO_SERIALIZE_TYPE_SCRTEMPLATE,
			MACRO_SERIALIZE_TYPE_SCRMACROFILE,
			MACRO_SERIALIZE_TYPE_KEYTEMPLATE,
			MACRO_SERIALIZE_TYPE_KEYMACROFILE
		}

		/// <summary>
		/// Members come in pairs of the form -ING then -ED: LOADING 0 and LOADED 1, SAVING 2 and
		/// SAVED 3, DELETING 4 and DELETED 5.
		/// </summary>
		public enum DocEventType : int
		{
			HWPDOCOBSV_DOCUMENT_LOADING,
			HWPDOCOBSV_DOCUMENT_LOADED,
			HWPDOCOBSV_DOCUMENT_SAVING,
			HWPDOCOBSV_DOCUMENT_SAVED,
			HWPDOCOBSV_DOCUMENT_DELETING,
			HWPDOCOBSV_DOCUMENT_DELETED
		}
	}
}
