/*
 * Gathers numeric command identifiers as compile-time constants in a static class with no methods
 * and no state; every member is a public const int. Names with the HNCAID prefix and names with
 * the HWPAID prefix are mixed together, declarations are not in numeric order, and several names
 * hold the same number, so a value cannot be turned back into a single name. Pairs such as
 * START/END, BEGIN/END and FIRST/LAST mark numeric spans that other constants fall into, and some
 * of these spans end on a named member while others stop one past it. C# copies each const value
 * into every assembly that uses it at compile time, so a changed number reaches callers in other
 * assemblies only after they are rebuilt.
 */
namespace Hwp.Dlg {
    /// <summary>
    /// hwp action 찾기 도우미 입니다.
    /// </summary>
    public static class HwpAID {
        #region 상수 정의
        /// <summary>
        /// Start of a span running through 45055, which holds 4096 numbers counting both ends
        /// (45055 - 40960 + 1). The HNCAID entries from 40960 to 41005 below and the add-on
        /// workspace span 44032 to 44287 all lie inside it, so a check of START &lt;= id &lt;= END
        /// matches them as well.
        /// </summary>
        public const int HNCAID_COMMON_START = 40960;
        public const int HNCAID_COMMON_END = 45055;
        /// <summary>
        /// This span begins one past HNCAID_COMMON_END (45055 + 1 = 45056) and also holds 4096
        /// numbers up to 49151, so the two spans touch without overlapping. No other constant
        /// declared in this class has a value between these two ends.
        /// </summary>
        public const int HNCAID_COMMONAPP_START = 45056;
        public const int HNCAID_COMMONAPP_END = 49151;
        /// <summary>
        /// Equal to HNCAID_COMMON_START, so the first number of the common span is itself a
        /// command; HWPAID_HELP_CONTENTS further down holds 40960 too.
        /// </summary>
        public const int HNCAID_HELP_CONTENTS = 40960;
        public const int HNCAID_SEARCHADDRESS = 40961;
        /// <summary>
        /// The run from 40962 to 40966 is repeated under the HWPAID prefix with the same numbers:
        /// HWPAID_CHANGEROME, HWPAID_GETROME_STRING, HWPAID_CHANGEROME_STRING,
        /// HWPAID_CHANGEROMEUSER and HWPAID_CHANGEROMEUSER_INSERT.
        /// </summary>
        public const int HNCAID_CHANGEROME = 40962;
        public const int HNCAID_GETROME_STRING = 40963;
        public const int HNCAID_CHANGEROME_STRING = 40964;
        public const int HNCAID_CHANGEROMEUSER = 40965;
        public const int HNCAID_CHANGEROMEUSER_INSERT = 40966;
        public const int HNCAID_INSERT_PICTURE_PROPERTY_DLG = 40967;
        public const int HNCAID_INSERT_CLIPART_PROPERTY_DLG = 40968;
        public const int HNCAID_INSERT_CLIPBOARD_PROPERTY_DLG = 40969;
        /// <summary>
        /// 40970 and 40971 are also held by HWPAID_FILE_TWITTER_UPLOAD, HWPAID_TWITTER_UPLOAD and
        /// HWPAID_FILE_TWITTER_ACCOUNT, and 40972 and 40973 by the HWPAID screenshot and scan
        /// insert names, so three names can stand for 40970.
        /// </summary>
        public const int HNCAID_TWITTER_UPLOAD = 40970;
        public const int HNCAID_TWITTER_ACCOUNT_MANAGE = 40971;
        public const int HNCAID_INSERT_SCREENTSHOT_IMAGE = 40972;
        public const int HNCAID_INSERT_SCAN_IMAGE = 40973;
        /// <summary>
        /// The run skips 40974 and 40975 and continues with six consecutive numbers from 40976 to
        /// 40981.
        /// </summary>
        public const int HNCAID_SNS_MENUEX = 40976;
        public const int HNCAID_SNS_MANAGE_ACCOUNT = 40977;
        public const int HNCAID_SNS_UPLOAD_TWITTER = 40978;
        public const int HNCAID_SNS_UPLOAD_FACEBOOK = 40979;
        public const int HNCAID_SNS_UPLOAD_ME2DAY = 40980;
        public const int HNCAID_SNS_MENUEX_POPUP = 40981;
        /// <summary>
        /// The run jumps from 40981 to 40992. 40992 and 40993 have HWPAID twins with the same
        /// numbers, but 40996 does not: HWPAID_DOCUMENT_SECURITY holds 35246, so code testing one
        /// of these two names will not match the other.
        /// </summary>
        public const int HNCAID_NETFFICE_MANAGE_ACCOUNT = 40992;
        public const int HNCAID_CHANGE_GLOBAL_SETTING = 40993;
        public const int HNCAID_CALL_EZPHOTOLITE = 40994;
        public const int HNCAID_CALL_PDFCONVERTER = 40995;
        public const int HNCAID_DOCUMENT_SECURITY = 40996;
        public const int HNCAID_SEND_TO_TALKCAFE = 40997;
        public const int HNCAID_HANCOMASSET = 40998;
        /// <summary>
        /// 40999 is skipped; the numbers then run without gaps from 41000 to 41005, and 41005 is
        /// also HWPAID_START_LAUNCHER.
        /// </summary>
        public const int HNCAID_RECENTFILE_LIST = 41000;
        public const int HNCAID_LAUNCHER_NETFFICE_OPEN = 41001;
        public const int HNCAID_LAUNCHER_NETFFICE_SAVE = 41002;
        public const int HNCAID_LAUNCHER_NEW = 41003;
        public const int HNCAID_LAUNCHER_CONTENT_DOWNLOAD = 41004;
        public const int HNCAID_START_LAUNCHER = 41005;

        /// <summary>
        /// A span of 256 numbers from 23296 to 23551 counting both ends. It starts one past
        /// END_TOOLBOXTAB_ID (23295 + 1), so the toolbox tab span and this span touch without
        /// overlapping.
        /// </summary>
        public const int HNCAIC_OFFICE_FRAME_ACTID_BEGIN = 23296;
        public const int HNCAIC_OFFICE_FRAME_ACTID_END = 23551;

        /// <summary>
        /// Equal to HNCAIC_OFFICE_FRAME_ACTID_BEGIN, so the span's first number is also a button
        /// command. The three right-side buttons repeat the three left-side buttons in the same
        /// order at plus 3, for example 23298 + 3 = 23301 for the fold buttons; the run then skips
        /// 23302.
        /// </summary>
        public const int HNCAID_LEFT_TABFRAME_WSPUSHPINBTN = 23296;
        public const int HNCAID_LEFT_TABFRAME_TABPUSHPINBTN = 23297;
        public const int HNCAID_LEFT_TABFRAME_FOLDBTN = 23298;
        public const int HNCAID_RIGHT_TABFRAME_WSPUSHPINBTN = 23299;
        public const int HNCAID_RIGHT_TABFRAME_TABPUSHPINBTN = 23300;
        public const int HNCAID_RIGHT_TABFRAME_FOLDBTN = 23301;
        public const int HNCAID_FORMAT_TOOLBAR_FOLDBTN = 23303;
        /// <summary>
        /// 23304 is also HWPAID_TAB_CLOSE, so the two prefixes share this tab close number.
        /// </summary>
        public const int HNCAID_TAB_CLOSE = 23304;
        /// <summary>
        /// 23984 and 23985 are above 23551, so they fall outside the office frame span declared
        /// just above. HWPAID_RECENTFILE_EMPTY and HWPAID_RECENTFILE_NOTEXIST_DEL carry the same
        /// names with different numbers, 54057 and 54058.
        /// </summary>
        public const int HNCAID_RECENTFILE_EMPTY = 23984;
        public const int HNCAID_RECENTFILE_NOTEXIST_DEL = 23985;
        /// <summary>
        /// These four numbers 23346 to 23349 are shared, in the same order, with
        /// HWPAID_WINDOW_ALIGN_TILE_HORZ, HWPAID_WINDOW_ALIGN_TILE_VERT,
        /// HWPAID_WINDOW_ALIGN_CASCADE and HWPAID_WINDOW_MINIMIZE_ALL.
        /// </summary>
        public const int HNCAID_WINDOW_ARRANGE_HORZ = 23346;
        public const int HNCAID_WINDOW_ARRANGE_VERT = 23347;
        public const int HNCAID_WINDOW_ARRANGE_CASCADE = 23348;
        public const int HNCAID_WINDOW_ARRANGE_ICON = 23349;
        /// <summary>
        /// A 256-number span from 44032 to 44287 counting both ends; it sits wholly inside the
        /// HNCAID common span 40960 to 45055.
        /// </summary>
        public const int HNCAID_ADDONDLL_WORKSPACE_START = 44032;
        public const int HNCAID_ADDONDLL_WORKSPACE_END = 44287;
        /// <summary>
        /// 53248 and 53249 start the file run. The compatibility variants take 53265 to 53270, and
        /// 53272 follows directly, skipping 53271, which HWPAID_OFFICEVIEWER_FILE_OPEN holds
        /// further down.
        /// </summary>
        public const int HWPAID_FILE_NEW = 53248;
        public const int HWPAID_FILE_NEW_COMPAT_NONE = 53265;
        public const int HWPAID_FILE_NEW_COMPAT_HWP70 = 53266;
        public const int HWPAID_FILE_NEW_COMPAT_WORD = 53267;
        public const int HWPAID_FILE_NEW_HNEXEL = 53268;
        public const int HWPAID_FILE_NEW_HSLIDE = 53269;
        public const int HWPAID_FILE_NEW_2007 = 53270;
        public const int HWPAID_FILE_NEW_HWORD = 53272;
        public const int HWPAID_FILE_NEW_TAB = 53249;
        /// <summary>
        /// 53264 sits one below HWPAID_FILE_NEW_COMPAT_NONE (53265), so the new-file numbers run on
        /// from the template number.
        /// </summary>
        public const int HWPAID_FILE_TEMPLATE = 53264;
        /// <summary>
        /// Open takes 53280 to 53282. The numbers below are not in order: 53290 is declared before
        /// 53289, and 53295 (HWPAID_FILE_OPEN_PATH) appears much later between 53296 and 53299
        /// neighbours.
        /// </summary>
        public const int HWPAID_FILE_OPEN = 53280;
        public const int HWPAID_FILE_OPEN_MRU = 53281;
        public const int HWPAID_FILE_OPEN_EX = 53282;
        /// <summary>
        /// 53794 and 53883 are far from the 5328x open numbers above them, so a span check around
        /// the open numbers does not catch these two.
        /// </summary>
        public const int HWPAID_FRAME_FILE_OPEN = 53794;
        public const int HWPAID_IMPORT_CHARACTERS_FROM_PICTURE = 53883;
        public const int HWPAID_FILE_OPEN_MELLEVAN = 53290;
        public const int HWPAID_FILE_SAVE_AS_MELLEVAN = 53289;
        public const int HWPAID_FILE_SAVE_AS_COPR = 53292;
        public const int HWPAID_FILE_OPEN_COPR = 53293;
        public const int HWPAID_FILE_SHARE_COPR = 53294;
        /// <summary>
        /// 53501 falls between HWPAID_FILE_SAVE_S_EX (53500) and HWPAID_FILE_SAVE_AS_TEMP (53502),
        /// inside the run of save numbers rather than among the open numbers.
        /// </summary>
        public const int HWPAID_FILE_OPEN_PDF = 53501;
        public const int HWPAID_FILE_CLOSE = 53296;
        public const int HWPAID_FILE_OPEN_NETFFICE = 53297;
        public const int HWPAID_FILE_SAVE_AS_NETFFICE = 53298;
        public const int HWPAID_FILE_SAVE_NETFFICE = 53299;
        /// <summary>
        /// Holds 23304 from the office frame span, the same number as HNCAID_TAB_CLOSE, while its
        /// neighbours here are in the 5325x range.
        /// </summary>
        public const int HWPAID_TAB_CLOSE = 23304;
        /// <summary>
        /// The four side closes take 53251 to 53254 in the order top, bottom, left, right, and the
        /// close-all number 53263 comes after the menu buttons. The menu buttons at 53259 to 53262
        /// use a different side order, top, left, bottom, right, so one side's close and menu
        /// numbers are not a fixed distance apart.
        /// </summary>
        public const int HWPAID_TOP_TABFRAME_CLOSE = 53251;
        public const int HWPAID_BOTTOM_TABFRAME_CLOSE = 53252;
        public const int HWPAID_LEFT_TABFRAME_CLOSE = 53253;
        public const int HWPAID_RIGHT_TABFRAME_CLOSE = 53254;
        public const int HWPAID_ALL_TABFRAME_CLOSE = 53263;
        public const int HWPAID_RECENT_FILELIST = 53255;
        /// <summary>
        /// Holds 41005, the same number as HNCAID_START_LAUNCHER, inside the HNCAID common span.
        /// </summary>
        public const int HWPAID_START_LAUNCHER = 41005;
        /// <summary>
        /// 53256 to 53258 share names with HNCAID_WORKSPACE_LIST, HNCAID_SHOW_FLOAT_TABFRAME and
        /// HNCAID_WORKSPACE_SET_VIEW but not their numbers (24096 to 24098).
        /// </summary>
        public const int HWPAID_WORKSPACE_LIST = 53256;
        public const int HWPAID_SHOW_FLOAT_TABFRAME = 53257;
        public const int HWPAID_WORKSPACE_SET_VIEW = 53258;
        public const int HWPAID_TOP_TABFRAME_MENUBTN = 53259;
        public const int HWPAID_LEFT_TABFRAME_MENUBTN = 53260;
        public const int HWPAID_BOTTOM_TABFRAME_MENUBTN = 53261;
        public const int HWPAID_RIGHT_TABFRAME_MENUBTN = 53262;
        public const int HWPAID_OFFICEVIEWER_FILE_OPEN = 53271;
        /// <summary>
        /// 53312 to 53315 keep the side order top, left, bottom, right. The HNCAID names of the
        /// same sides use 24099 to 24102 in the same order, so each HWPAID number is its HNCAID
        /// twin plus 29213 (53312 - 24099).
        /// </summary>
        public const int HWPAID_SHOW_TOP_WORKSPACE = 53312;
        public const int HWPAID_SHOW_LEFT_WORKSPACE = 53313;
        public const int HWPAID_SHOW_BOTTOM_WORKSPACE = 53314;
        public const int HWPAID_SHOW_RIGHT_WORKSPACE = 53315;
        /// <summary>
        /// Nine consecutive numbers from 53328 to 53336.
        /// </summary>
        public const int HWPAID_FILE_BLOG_UPLOAD = 53328;
        public const int HWPAID_FILE_BLOG_ACCOUNT = 53329;
        public const int HWPAID_FILE_BLOG_EDIT = 53330;
        public const int HWPAID_BLOG_TITLE_ACCOUNT_DEFAULT = 53331;
        public const int HWPAID_BLOG_ACCOUNT_DEFAULT_SET = 53332;
        public const int HWPAID_BLOG_TITLE_ACCOUNT_SELECT = 53333;
        public const int HWPAID_BLOG_ACCOUNT_SELECT_SET = 53334;
        public const int HWPAID_BLOG_ACCOUNT_SELECT = 53335;
        public const int HWPAID_BLOG_BLOG_UPLOAD_SET = 53336;
        /// <summary>
        /// Upload and account reuse 40970 and 40971 from the HNCAID common span, while the other
        /// twitter numbers run from 53339 to 53342; the run skips 53337 and 53338.
        /// </summary>
        public const int HWPAID_FILE_TWITTER_UPLOAD = 40970;
        public const int HWPAID_FILE_TWITTER_ACCOUNT = 40971;
        public const int HWPAID_TWITTER_ACCOUNT_SELECT_SET = 53339;
        public const int HWPAID_TWITTER_ACCOUNT_DEFAULT_SET = 53340;
        public const int HWPAID_TWITTER_TITLE_ACCOUNT_SELECT = 53341;
        public const int HWPAID_TWITTER_UPLOAD_SET = 53342;
        /// <summary>
        /// Facebook takes six consecutive numbers, 53343 to 53348. Its last four repeat the order
        /// of the four twitter settings at plus 6, for example 53342 + 6 = 53348 for the upload
        /// setting.
        /// </summary>
        public const int HWPAID_FILE_FACEBOOK_UPLOAD = 53343;
        public const int HWPAID_FILE_FACEBOOK_ACCOUNT = 53344;
        public const int HWPAID_FACEBOOK_ACCOUNT_SELECT_SET = 53345;
        public const int HWPAID_FACEBOOK_ACCOUNT_DEFAULT_SET = 53346;
        public const int HWPAID_FACEBOOK_TITLE_ACCOUNT_SELECT = 53347;
        public const int HWPAID_FACEBOOK_UPLOAD_SET = 53348;
        /// <summary>
        /// 53456 to 53468 has no gaps across this group, but it is not declared in order: 53460 is
        /// HWPAID_FILE_PREVIEW among the print numbers far below, and 53464 is
        /// HWPAID_OPEN_WINDOW_LIST. The _S and _X variants come last at 53465 to 53468.
        /// </summary>
        public const int HWPAID_FILE_QUIT = 53456;
        public const int HWPAID_FILE_OLE_CLOSE = 53795;
        public const int HWPAID_FILE_OPEN_PATH = 53295;
        public const int HWPAID_FILE_SAVE = 53457;
        public const int HWPAID_FILE_SAVE_S = 53465;
        public const int HWPAID_FILE_SAVE_AS = 53458;
        public const int HWPAID_FILE_SAVE_AS_S = 53466;
        public const int HWPAID_FILE_SAVE_AS_X = 53467;
        public const int HWPAID_FILE_SAVE_EXEC = 53459;
        public const int HWPAID_FILE_SAVE_BLOCK = 53461;
        public const int HWPAID_FILE_SAVE_BLOCK_S = 53468;
        public const int HWPAID_FILE_SAVE_AS_GVA = 53462;
        public const int HWPAID_FILE_SAVE_AS_HWP97 = 53463;
        public const int HWPAID_OPEN_WINDOW_LIST = 53464;
        /// <summary>
        /// Six consecutive numbers 53476 to 53481.
        /// </summary>
        public const int HWPAID_SHOW_ATTRIBUTE_TAB = 53476;
        public const int HWPAID_SHOW_SCRIPT_TAB = 53477;
        public const int HWPAID_SHOW_NLP_TAB = 53478;
        public const int HWPAID_SHOW_OUTLINE_TAB = 53479;
        public const int HWPAID_SHOW_DISTANT_TAB = 53480;
        public const int HWPAID_SHOW_OFFICETALK_TAB = 53481;
        /// <summary>
        /// 53488 to 53502 are used in order except 53501, which is HWPAID_FILE_OPEN_PDF declared
        /// with the open numbers above.
        /// </summary>
        public const int HWPAID_FILE_LOAD_SCHEMA = 53488;
        public const int HWPAID_FILE_OPEN_XML_DOC = 53489;
        public const int HWPAID_FILE_SAVE_XML_DOC = 53490;
        public const int HWPAID_FILE_SAVE_AS_DRM = 53491;
        public const int HWPAID_MASTERPAGE_WSITEM_ONOFF = 53492;
        public const int HWPAID_FILE_SAVE_AS_DAISY_XML = 53493;
        public const int HWPAID_IMPORT_DAISY_STYLE = 53494;
        public const int HWPAID_VALIDATE_DAISY_XML = 53495;
        public const int HWPAID_FILE_SAVE_AS_IMAGE = 53496;
        public const int HWPAID_FILE_SAVE_AS_IMAGE_OPTION = 53497;
        public const int HWPAID_FILE_SAVE_AS_PDF = 53498;
        public const int HWPAID_FILE_SAVE_AS_MOBILE_OPTIMIZED = 53499;
        public const int HWPAID_FILE_SAVE_S_EX = 53500;
        public const int HWPAID_FILE_SAVE_AS_TEMP = 53502;
        /// <summary>
        /// Unlike the surrounding 53xxx file numbers, this XML group sits in the 32xxx range. The
        /// run skips 32786 to 32799 and then 32802 and 32803.
        /// </summary>
        public const int HWPAID_FILE_XML_TEMPLATE = 32784;
        public const int HWPAID_FILE_XML_CHECK_VALIDATE = 32785;
        public const int HWPAID_XML_CREATENODE = 32800;
        public const int HWPAID_XML_UPDATENODE = 32801;
        public const int HWPAID_XML_REPEATNODE = 32804;
        /// <summary>
        /// The repeat levels are not evenly spaced: LEVEL0 to LEVEL4 run from 32805 to 32809, then
        /// LEVEL5 jumps to 32816. Adding a level to LEVEL0 therefore works only up to 4; for level
        /// 5, 32805 + 5 gives 32810, not 32816.
        /// </summary>
        public const int HWPAID_XML_REPEATNODE_LEVEL0 = 32805;
        public const int HWPAID_XML_REPEATNODE_LEVEL1 = 32806;
        public const int HWPAID_XML_REPEATNODE_LEVEL2 = 32807;
        public const int HWPAID_XML_REPEATNODE_LEVEL3 = 32808;
        public const int HWPAID_XML_REPEATNODE_LEVEL4 = 32809;
        public const int HWPAID_XML_REPEATNODE_LEVEL5 = 32816;
        public const int HWPAID_XML_REPEATNODE_LEVEL6 = 32817;
        public const int HWPAID_XML_REPEATNODE_LEVEL7 = 32818;
        public const int HWPAID_XML_REPEATNODE_LEVEL8 = 32819;
        public const int HWPAID_XML_REPEATNODE_LEVEL9 = 32820;
        /// <summary>
        /// The delete levels have no such jump: LEVEL0 to LEVEL9 run from 32822 to 32831, so the
        /// number for level n is 32822 + n, for example 32822 + 9 = 32831.
        /// </summary>
        public const int HWPAID_XML_DELETENODE = 32821;
        public const int HWPAID_XML_DELETENODE_LEVEL0 = 32822;
        public const int HWPAID_XML_DELETENODE_LEVEL1 = 32823;
        public const int HWPAID_XML_DELETENODE_LEVEL2 = 32824;
        public const int HWPAID_XML_DELETENODE_LEVEL3 = 32825;
        public const int HWPAID_XML_DELETENODE_LEVEL4 = 32826;
        public const int HWPAID_XML_DELETENODE_LEVEL5 = 32827;
        public const int HWPAID_XML_DELETENODE_LEVEL6 = 32828;
        public const int HWPAID_XML_DELETENODE_LEVEL7 = 32829;
        public const int HWPAID_XML_DELETENODE_LEVEL8 = 32830;
        public const int HWPAID_XML_DELETENODE_LEVEL9 = 32831;
        /// <summary>
        /// Five consecutive field group numbers, 32832 to 32836, follow directly after
        /// DELETENODE_LEVEL9 (32831).
        /// </summary>
        public const int HWPAID_XML_SETFIELDGROUP = 32832;
        public const int HWPAID_XML_UNSETFIELDGROUP = 32833;
        public const int HWPAID_XML_SHOWFIELDGROUP = 32834;
        public const int HWPAID_XML_REPEATFIELDGROUP = 32835;
        public const int HWPAID_XML_DELETEFIELDGROUP = 32836;
        /// <summary>
        /// 32845 to 32849 are consecutive; the numbers then jump to 32864 and 32880, leaving space
        /// between them.
        /// </summary>
        public const int HWPAID_FILE_EXTRACT_EMBEDDING_IMAGES = 32845;
        public const int HWPAID_FILE_CHANGE_IMAGES_EXT = 32846;
        public const int HWPAID_FILE_EMBED_IMAGES = 32847;
        public const int HWPAID_FILE_SUMMARY = 32848;
        public const int HWPAID_DOCUMENT_INFO = 32849;
        public const int HWPAID_FILE_PROTECT = 32864;
        public const int HWPAID_FILE_PASSWORD = 32880;
        public const int HWPAID_MESSAGEBOX = 32881;
        public const int HWPAID_FILE_DISTRIBUTE = 32882;
        public const int HWPAID_FILE_SET_DISTRIBUTE = 32883;
        /// <summary>
        /// These four numbers are 16 apart: 32896, 32912, 32928 and 32944. The mail and browser
        /// entries that follow continue from 32944 without gaps up to 32949.
        /// </summary>
        public const int HWPAID_FILE_LINKDOCUMENT = 32896;
        public const int HWPAID_FILE_FIND = 32912;
        public const int HWPAID_FILE_FIND_DIRECT = 32913;
        public const int HWPAID_FILE_COMPARE = 32928;
        public const int HWPAID_FILE_SEND_MAIL_ATTACH = 32944;
        public const int HWPAID_FILE_SEND_MAIL_TEXT = 32945;
        public const int HWPAID_FILE_SEND_BROWSER_TEXT = 32946;
        public const int HWPAID_FILE_RW_PASSWORD_ASK = 32947;
        public const int HWPAID_FILE_RW_PASSWORD_NEW = 32948;
        public const int HWPAID_FILE_RW_PASSWORD_CHANGE = 32949;
        /// <summary>
        /// The run from 32960 to 32970 has no gaps and then jumps to 33003.
        /// </summary>
        public const int HWPAID_FILE_CONVERT = 32960;
        public const int HWPAID_FILE_SAVE_BLOCK_ACTION = 32961;
        public const int HWPAID_FILE_SAVE_USER_INFO_FILE = 32962;
        public const int HWPAID_FILE_LOAD_USER_INFO_FILE = 32963;
        public const int HWPAID_FILE_DRMDOC = 32964;
        public const int HWPAID_INSERT_CCLMARK = 32965;
        public const int HWPAID_MENUEX_FILE_SECURITY = 32966;
        public const int HWPAID_FILE_PASSWORD_CHANGE = 32967;
        public const int HWPAID_FILE_DISTRIBUTE_EDIT = 32968;
        public const int HWPAID_FILE_DISTRIBUTE_CHANGE = 32969;
        public const int HWPAID_INSERT_KOGLMARK = 32970;
        /// <summary>
        /// The version numbers from 33003 to 33023 form 21 consecutive values and end one below
        /// HWPAID_FILE_PRINT (33024).
        /// </summary>
        public const int HWPAID_FILE_DIFF_RESULT_FILE = 33003;
        public const int HWPAID_FILE_DIFF = 33004;
        public const int HWPAID_FILE_VERSION_DIFF_ON_SPLITVIEW = 33005;
        public const int HWPAID_FILE_VERSION_DIFF_SHOW_REVISION = 33006;
        public const int HWPAID_FILE_VERSION_DIFF_SHOW_MEMO = 33007;
        public const int HWPAID_FILE_VERSION_INFO = 33008;
        public const int HWPAID_FILE_VERSION_OPEN = 33009;
        public const int HWPAID_FILE_VERSION_SAVE = 33010;
        public const int HWPAID_FILE_VERSION_DIFF = 33011;
        public const int HWPAID_FILE_VERSION_DIFF_NEXT = 33012;
        public const int HWPAID_FILE_VERSION_DIFF_PREV = 33013;
        public const int HWPAID_FILE_VERSION_DIFF_CHANGE_ALIGNMENT = 33014;
        public const int HWPAID_FILE_VERSION_DIFF_SAME_ALIGNMENT = 33015;
        public const int HWPAID_FILE_VERSION_DIFF_SYNC_SCROLL = 33016;
        public const int HWPAID_FILE_VERSION_SHOW_ALL_DIFFS = 33017;
        public const int HWPAID_FILE_VERSION_SAVE_HISTORY_ITEM = 33018;
        public const int HWPAID_FILE_VERSION_MAKE_DIFF = 33019;
        public const int HWPAID_FILE_VERSION_MAKE_ALL_DIFFS = 33020;
        public const int HWPAID_FILE_VERSION_DELETE = 33021;
        public const int HWPAID_FILE_VERSION_DELETE_ALL = 33022;
        public const int HWPAID_FILE_VERSION_GET_ITEMINFO = 33023;
        /// <summary>
        /// 33024 and 33040 are 16 apart; after them the print-to and print option numbers run
        /// without gaps from 33072 to 33092.
        /// </summary>
        public const int HWPAID_FILE_PRINT = 33024;
        public const int HWPAID_FILE_PRINTER_SETUP = 33040;
        public const int HWPAID_FILE_PRINT_TO_FAX = 33072;
        public const int HWPAID_FILE_PRINT_TO_IMAGE = 33073;
        public const int HWPAID_FILE_PRINT_TO_PDF = 33074;
        public const int HWPAID_FILE_PRINT_TO_PDF_EX = 33075;
        public const int HWPAID_PR_OPT_PRINT_DRAW_OBJ = 33076;
        public const int HWPAID_PR_OPT_PRINT_IMAGE = 33077;
        public const int HWPAID_PR_OPT_PRINT_FORM_OBJECT = 33078;
        public const int HWPAID_PR_OPT_PRINT_CLICK_HERE = 33079;
        public const int HWPAID_PR_OPT_PRINT_MARKPEN = 33080;
        public const int HWPAID_PR_OPT_PRINT_REVISION = 33081;
        public const int HWPAID_PR_OPT_PRINT_MEMO = 33082;
        public const int HWPAID_PR_OPT_PRINT_MEMO_CONTENTS = 33083;
        public const int HWPAID_PR_OPT_PRINT_CROP_MARK = 33084;
        public const int HWPAID_MENUEX_PR_OPT_PRINT = 33085;
        public const int HWPAID_PR_OPT_WATERMARK = 33086;
        public const int HWPAID_FILE_PRINT_TO_SVG_EX = 33087;
        public const int HWPAID_FILE_PRINT_TO_EMF_EX = 33088;
        public const int HWPAID_PR_OPT_PRINT_COLOR_ORIGINAL = 33089;
        public const int HWPAID_PR_OPT_PRINT_GRAYSCALE = 33090;
        public const int HWPAID_PR_OPT_PRINT_LIGHTGRAY = 33091;
        public const int HWPAID_PR_OPT_PRINT_PRONOUNCE = 33092;
        /// <summary>
        /// 53460 is part of the 53456 to 53468 save run rather than the 33xxx print numbers it is
        /// declared with.
        /// </summary>
        public const int HWPAID_FILE_PREVIEW = 53460;
        /// <summary>
        /// The preview span runs from 51201 to 51265. HWPAID_PV_END equals HWPAID_PV_UPDATE, so the
        /// end value is itself a command and a span check must include it. No name in this group
        /// uses 51202 to 51206.
        /// </summary>
        public const int HWPAID_PV_BEGIN = 51201;
        public const int HWPAID_PV_PRINTER_PAPER_LIST = 51207;
        public const int HWPAID_PV_QUICK_PRINT = 51208;
        public const int HWPAID_PV_MARGIN_BORDER = 51209;
        public const int HWPAID_PV_PAGE_BORDER = 51210;
        public const int HWPAID_PV_ZOOM_LIST = 51211;
        /// <summary>
        /// These five numbers 51248 to 51252 are declared before the zoom numbers 51216 to 51231,
        /// although they are larger.
        /// </summary>
        public const int HWPAID_PV_ONE_PAGE = 51248;
        public const int HWPAID_PV_MULTI_PAGES = 51249;
        public const int HWPAID_PV_MIRROR_VIEW = 51250;
        public const int HWPAID_PV_EDIT_CURRENT_PAGE = 51251;
        public const int HWPAID_PV_CLOSE = 51252;
        /// <summary>
        /// The page zooms are numbered downwards: PAGE_4 is 51216 and PAGE_1 is 51219, so PAGE_n is
        /// 51220 - n for n from 1 to 4. The percentage zooms follow at 51220 to 51225, and the run
        /// skips 51226.
        /// </summary>
        public const int HWPAID_PV_ZOOM_PAGE_4 = 51216;
        public const int HWPAID_PV_ZOOM_PAGE_3 = 51217;
        public const int HWPAID_PV_ZOOM_PAGE_2 = 51218;
        public const int HWPAID_PV_ZOOM_PAGE_1 = 51219;
        public const int HWPAID_PV_ZOOM_100 = 51220;
        public const int HWPAID_PV_ZOOM_125 = 51221;
        public const int HWPAID_PV_ZOOM_150 = 51222;
        public const int HWPAID_PV_ZOOM_200 = 51223;
        public const int HWPAID_PV_ZOOM_300 = 51224;
        public const int HWPAID_PV_ZOOM_500 = 51225;
        public const int HWPAID_PV_ZOOM_MAG = 51227;
        public const int HWPAID_PV_ZOOM_SHRK = 51228;
        /// <summary>
        /// PAGE_0 does not follow the rule of the other page zooms: 51220 - 0 would be 51220, which
        /// is HWPAID_PV_ZOOM_100, while PAGE_0 holds 51229.
        /// </summary>
        public const int HWPAID_PV_ZOOM_PAGE_0 = 51229;
        public const int HWPAID_PV_ZOOM_MAGBTN = 51230;
        public const int HWPAID_PV_ZOOM_SHRKBTN = 51231;
        /// <summary>
        /// Navigation runs from 51253 to 51263 but skips 51262 between FIRST_PAGE (51261) and
        /// LAST_PAGE (51263).
        /// </summary>
        public const int HWPAID_PV_LEFT = 51253;
        public const int HWPAID_PV_RIGHT = 51254;
        public const int HWPAID_PV_UP = 51255;
        public const int HWPAID_PV_DOWN = 51256;
        public const int HWPAID_PV_PRIOR = 51257;
        public const int HWPAID_PV_NEXT = 51258;
        public const int HWPAID_PV_PRIOR_PAGE = 51259;
        public const int HWPAID_PV_NEXT_PAGE = 51260;
        public const int HWPAID_PV_FIRST_PAGE = 51261;
        public const int HWPAID_PV_LAST_PAGE = 51263;
        public const int HWPAID_PV_HANDTOOL = 51264;
        /// <summary>
        /// Shares 51265 with HWPAID_PV_END.
        /// </summary>
        public const int HWPAID_PV_UPDATE = 51265;
        public const int HWPAID_PV_END = 51265;
        /// <summary>
        /// Six consecutive numbers from 33408 to 33413.
        /// </summary>
        public const int HWPAID_FILE_OPEN_URL = 33408;
        public const int HWPAID_FILE_RETRIEVE_FROM_BROWSER = 33409;
        public const int HWPAID_FILE_SEND_TO_BROWSER = 33410;
        public const int HWPAID_FILE_FTP_UPLOAD = 33411;
        public const int HWPAID_FILE_EXECUTE_BROWSER = 33412;
        public const int HWPAID_FILE_FTP_DOWNLOAD = 33413;
        /// <summary>
        /// FIRST equals HWPAID_MOVE_PREV_CHAR (33664), while LAST (33702) is one past the last
        /// named move, HWPAID_MOVE_NEXT_LIST (33701). A check that covers exactly these moves is
        /// FIRST &lt;= id &lt; LAST.
        /// </summary>
        public const int HWPAID_MOVE_COMMON_FIRST = 33664;
        public const int HWPAID_MOVE_PREV_CHAR = 33664;
        public const int HWPAID_MOVE_NEXT_CHAR = 33665;
        public const int HWPAID_MOVE_PREV_POS = 33666;
        public const int HWPAID_MOVE_NEXT_POS = 33667;
        public const int HWPAID_MOVE_PREV_POS_EX = 33668;
        public const int HWPAID_MOVE_NEXT_POS_EX = 33669;
        public const int HWPAID_MOVE_PREV_WORD = 33670;
        public const int HWPAID_MOVE_NEXT_WORD = 33671;
        public const int HWPAID_MOVE_WORD_BEGIN = 33672;
        public const int HWPAID_MOVE_WORD_END = 33673;
        public const int HWPAID_MOVE_DOCUMENT_BEGIN = 33674;
        public const int HWPAID_MOVE_DOCUMENT_END = 33675;
        public const int HWPAID_MOVE_LINE_BEGIN = 33676;
        public const int HWPAID_MOVE_LINE_END = 33677;
        public const int HWPAID_MOVE_PARA_BEGIN = 33678;
        public const int HWPAID_MOVE_PARA_END = 33679;
        public const int HWPAID_MOVE_PAGE_UP = 33680;
        public const int HWPAID_MOVE_PAGE_DOWN = 33681;
        public const int HWPAID_MOVE_LIST_BEGIN = 33682;
        public const int HWPAID_MOVE_LIST_END = 33683;
        public const int HWPAID_MOVE_TOP_LEVEL_BEGIN = 33684;
        public const int HWPAID_MOVE_TOP_LEVEL_END = 33685;
        public const int HWPAID_MOVE_PREV_PARA_END = 33686;
        public const int HWPAID_MOVE_NEXT_PARA_BEGIN = 33687;
        public const int HWPAID_MOVE_PREV_PARA_BEGIN = 33688;
        public const int HWPAID_MOVE_PAGE_BEGIN = 33689;
        public const int HWPAID_MOVE_PAGE_END = 33690;
        public const int HWPAID_MOVE_SECTION_UP = 33691;
        public const int HWPAID_MOVE_SECTION_DOWN = 33692;
        public const int HWPAID_MOVE_PARENT_LIST = 33693;
        public const int HWPAID_MOVE_TOP_LEVEL_LIST = 33694;
        public const int HWPAID_MOVE_ROOT_LIST = 33695;
        public const int HWPAID_MOVE_CLOSE = 33696;
        /// <summary>
        /// HWPAID_MOVE_CLOSE_EX and HWPAID_MOVE_EXIT_TO_REF_POINT share 33697. C# rejects two case
        /// labels with the same constant value in one switch, so code branching on these numbers
        /// can list just one of them.
        /// </summary>
        public const int HWPAID_MOVE_CLOSE_EX = 33697;
        public const int HWPAID_MOVE_EXIT_TO_REF_POINT = 33697;
        public const int HWPAID_MOVE_PREV_WORD_EXCEPT_BREAK = 33698;
        public const int HWPAID_MOVE_NEXT_WORD_EXCEPT_BREAK = 33699;
        public const int HWPAID_MOVE_PREV_LIST = 33700;
        public const int HWPAID_MOVE_NEXT_LIST = 33701;
        public const int HWPAID_MOVE_COMMON_LAST = 33702;
        /// <summary>
        /// For every move from PREV_CHAR through PAGE_END, the selecting variant is the plain
        /// number plus 48, for example 33690 + 48 = 33738 for PAGE_END. The moves after PAGE_END,
        /// from SECTION_UP on, have no selecting variant here. SEL_COMMON_LAST (33739) is again one
        /// past the last named member.
        /// </summary>
        public const int HWPAID_MOVE_SEL_COMMON_FIRST = 33712;
        public const int HWPAID_MOVE_SEL_PREV_CHAR = 33712;
        public const int HWPAID_MOVE_SEL_NEXT_CHAR = 33713;
        public const int HWPAID_MOVE_SEL_PREV_POS = 33714;
        public const int HWPAID_MOVE_SEL_NEXT_POS = 33715;
        public const int HWPAID_MOVE_SEL_PREV_POS_EX = 33716;
        public const int HWPAID_MOVE_SEL_NEXT_POS_EX = 33717;
        public const int HWPAID_MOVE_SEL_PREV_WORD = 33718;
        public const int HWPAID_MOVE_SEL_NEXT_WORD = 33719;
        public const int HWPAID_MOVE_SEL_WORD_BEGIN = 33720;
        public const int HWPAID_MOVE_SEL_WORD_END = 33721;
        public const int HWPAID_MOVE_SEL_DOCUMENT_BEGIN = 33722;
        public const int HWPAID_MOVE_SEL_DOCUMENT_END = 33723;
        public const int HWPAID_MOVE_SEL_LINE_BEGIN = 33724;
        public const int HWPAID_MOVE_SEL_LINE_END = 33725;
        public const int HWPAID_MOVE_SEL_PARA_BEGIN = 33726;
        public const int HWPAID_MOVE_SEL_PARA_END = 33727;
        public const int HWPAID_MOVE_SEL_PAGE_UP = 33728;
        public const int HWPAID_MOVE_SEL_PAGE_DOWN = 33729;
        public const int HWPAID_MOVE_SEL_LIST_BEGIN = 33730;
        public const int HWPAID_MOVE_SEL_LIST_END = 33731;
        public const int HWPAID_MOVE_SEL_TOP_LEVEL_BEGIN = 33732;
        public const int HWPAID_MOVE_SEL_TOP_LEVEL_END = 33733;
        public const int HWPAID_MOVE_SEL_PREV_PARA_END = 33734;
        public const int HWPAID_MOVE_SEL_NEXT_PARA_BEGIN = 33735;
        public const int HWPAID_MOVE_SEL_PREV_PARA_BEGIN = 33736;
        public const int HWPAID_MOVE_SEL_PAGE_BEGIN = 33737;
        public const int HWPAID_MOVE_SEL_PAGE_END = 33738;
        public const int HWPAID_MOVE_SEL_COMMON_LAST = 33739;
        /// <summary>
        /// FIRST equals HWPAID_MOVE_LINE_UP (33760); LAST (33775) is one past
        /// HWPAID_MOVE_SCROLL_CARET (33774), the same rule as the common move span.
        /// </summary>
        public const int HWPAID_MOVE_VIEW_ONLY_FIRST = 33760;
        public const int HWPAID_MOVE_LINE_UP = 33760;
        public const int HWPAID_MOVE_LINE_DOWN = 33761;
        public const int HWPAID_MOVE_VIEW_UP = 33762;
        public const int HWPAID_MOVE_VIEW_DOWN = 33763;
        public const int HWPAID_MOVE_VIEW_BEGIN = 33764;
        public const int HWPAID_MOVE_VIEW_END = 33765;
        public const int HWPAID_MOVE_PREV_COLUMN = 33766;
        public const int HWPAID_MOVE_NEXT_COLUMN = 33767;
        public const int HWPAID_MOVE_COLUMN_BEGIN = 33768;
        public const int HWPAID_MOVE_COLUMN_END = 33769;
        public const int HWPAID_MOVE_SCROLL_PREV = 33770;
        public const int HWPAID_MOVE_SCROLL_NEXT = 33771;
        public const int HWPAID_MOVE_SCROLL_UP = 33772;
        public const int HWPAID_MOVE_SCROLL_DOWN = 33773;
        public const int HWPAID_MOVE_SCROLL_CARET = 33774;
        public const int HWPAID_MOVE_VIEW_ONLY_LAST = 33775;
        /// <summary>
        /// The four selecting view moves are their plain counterparts plus 16, for example 33763 +
        /// 16 = 33779 for VIEW_DOWN. LAST (33780) is one past SEL_VIEW_DOWN.
        /// </summary>
        public const int HWPAID_MOVE_SEL_VIEW_ONLY_FIRST = 33776;
        public const int HWPAID_MOVE_SEL_LINE_UP = 33776;
        public const int HWPAID_MOVE_SEL_LINE_DOWN = 33777;
        public const int HWPAID_MOVE_SEL_VIEW_UP = 33778;
        public const int HWPAID_MOVE_SEL_VIEW_DOWN = 33779;
        public const int HWPAID_MOVE_SEL_VIEW_ONLY_LAST = 33780;
        /// <summary>
        /// Direction moves take 33784 to 33787 in the order left, right, up, down, and the
        /// selecting variants repeat that order at plus 4 (33784 + 4 = 33788). No FIRST or LAST
        /// markers bound these eight.
        /// </summary>
        public const int HWPAID_MOVE_LEFT = 33784;
        public const int HWPAID_MOVE_RIGHT = 33785;
        public const int HWPAID_MOVE_UP = 33786;
        public const int HWPAID_MOVE_DOWN = 33787;
        public const int HWPAID_MOVE_SEL_LEFT = 33788;
        public const int HWPAID_MOVE_SEL_RIGHT = 33789;
        public const int HWPAID_MOVE_SEL_UP = 33790;
        public const int HWPAID_MOVE_SEL_DOWN = 33791;
        /// <summary>
        /// The two find numbers are in the 33xxx range, but the three easy-find numbers beside them
        /// are 53796, 53505 and 53506.
        /// </summary>
        public const int HWPAID_EDIT_FIND = 33792;
        public const int HWPAID_EDIT_ALL_FIND = 33793;
        public const int HWPAID_EDIT_EASYFIND_STRING = 53796;
        public const int HWPAID_EDIT_EASYFIND_FORWARD = 53505;
        public const int HWPAID_EDIT_EASYFIND_BACKWARD = 53506;
        /// <summary>
        /// Replace and document find take six consecutive numbers, 33808 to 33813.
        /// </summary>
        public const int HWPAID_EDIT_REPLACE = 33808;
        public const int HWPAID_EDIT_EXEC_REPLACE = 33809;
        public const int HWPAID_EDIT_ALL_REPLACE = 33810;
        public const int HWPAID_EDIT_DOC_FIND_INIT = 33811;
        public const int HWPAID_EDIT_DOC_FIND_NEXT = 33812;
        public const int HWPAID_EDIT_DOC_FIND_END = 33813;
        /// <summary>
        /// The four repeat-find numbers 33824 to 33827 are repeated with _OLD names at 33860 to
        /// 33863, in the same order and 36 higher.
        /// </summary>
        public const int HWPAID_EDIT_REPEAT_LAST_FIND = 33824;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_REVERSE = 33825;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_FORWARD = 33826;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_BACKWARD = 33827;
        /// <summary>
        /// Goto takes 33840 and 33841. The FOREBACK run 33845 to 33853 and the two splitters 33854
        /// and 33855 continue without gaps.
        /// </summary>
        public const int HWPAID_EDIT_GOTO = 33840;
        public const int HWPAID_EDIT_GOTO_STYLE = 33841;
        public const int HWPAID_FIND_FOREBACK_FIND = 33845;
        public const int HWPAID_FIND_FOREBACK_PAGE = 33846;
        public const int HWPAID_FIND_FOREBACK_SECTION = 33847;
        public const int HWPAID_FIND_FOREBACK_LINE = 33848;
        public const int HWPAID_FIND_FOREBACK_STYLE = 33849;
        public const int HWPAID_FIND_FOREBACK_CTRL = 33850;
        public const int HWPAID_FIND_FOREBACK_BOOKMARK = 33851;
        public const int HWPAID_FIND_FOREBACK_SELECT_CTRL = 33852;
        public const int HWPAID_FIND_SELECT_TYPE = 33853;
        public const int HWPAID_VERTICAL_SPLITER = 33854;
        public const int HWPAID_HORIZON_SPLITER = 33855;
        /// <summary>
        /// The _OLD set takes 33856 to 33863: find, replace, exec replace and all replace first,
        /// then the four repeats. For example, EDIT_FIND_OLD is 33856 and EDIT_REPEAT_LAST_FIND_OLD
        /// is 33860.
        /// </summary>
        public const int HWPAID_EDIT_FIND_OLD = 33856;
        public const int HWPAID_EDIT_REPLACE_OLD = 33857;
        public const int HWPAID_EDIT_EXEC_REPLACE_OLD = 33858;
        public const int HWPAID_EDIT_ALL_REPLACE_OLD = 33859;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_OLD = 33860;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_REVERSE_OLD = 33861;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_FORWARD_OLD = 33862;
        public const int HWPAID_EDIT_REPEAT_LAST_FIND_BACKWARD_OLD = 33863;
        /// <summary>
        /// Undo and redo are 33920 and 33921, while their list variants are 53568 and 53569, so the
        /// list numbers are not near the plain ones.
        /// </summary>
        public const int HWPAID_EDIT_UNDO = 33920;
        public const int HWPAID_EDIT_UNDO_LIST = 53568;
        public const int HWPAID_EDIT_REDO = 33921;
        public const int HWPAID_EDIT_REDO_LIST = 53569;
        /// <summary>
        /// Cut, copy and erase take 33936 to 33938; paste and its variants take 33952 to 33962;
        /// select takes 33968 to 33971; the character change group takes 33984 to 33989.
        /// </summary>
        public const int HWPAID_EDIT_CUT = 33936;
        public const int HWPAID_EDIT_COPY = 33937;
        public const int HWPAID_EDIT_ERASE = 33938;
        public const int HWPAID_EDIT_PASTE = 33952;
        public const int HWPAID_EDIT_PASTE_SPECIAL = 33953;
        public const int HWPAID_EDIT_PASTE_EXCEPT_FIELD = 33954;
        public const int HWPAID_EDIT_PASTE_TARGET = 33955;
        public const int HWPAID_EDIT_PASTE_ORIGINAL = 33956;
        public const int HWPAID_EDIT_PASTE_MERGE = 33957;
        public const int HWPAID_EDIT_PASTE_TEXTONLY = 33958;
        public const int HWPAID_EDIT_PASTE_CONTINUOUS_NUMBER = 33959;
        public const int HWPAID_EDIT_PASTE_NEW_NUMBER = 33960;
        public const int HWPAID_EDIT_PASTE_MERGE_NUMBER = 33961;
        public const int HWPAID_EDIT_PASTE_NOT_TO_MERGE_NUMBER = 33962;
        public const int HWPAID_EDIT_SELECT_ALL = 33968;
        public const int HWPAID_EDIT_SELECT = 33969;
        public const int HWPAID_EDIT_SELECT_COLUMN = 33970;
        public const int HWPAID_EDIT_SELECT_WORD = 33971;
        public const int HWPAID_EDIT_TO_HANGUL = 33984;
        public const int HWPAID_EDIT_CHANGE_CHARACTER = 33985;
        public const int HWPAID_EDIT_CHANGE_CASE = 33986;
        public const int HWPAID_EDIT_CHANGE_FULL_HALF_WIDTH = 33987;
        public const int HWPAID_EDIT_CHANGE_KANA = 33988;
        public const int HWPAID_EDIT_JIANFAN = 33989;
        /// <summary>
        /// The run jumps from 34005 to 34014, skipping 34006 to 34013.
        /// </summary>
        public const int HWPAID_SELECT_CTRL_FRONT = 33998;
        public const int HWPAID_SELECT_CTRL_REVERSE = 33999;
        public const int HWPAID_OBJECT_PROPERTY = 34000;
        public const int HWPAID_MODIFY_DUTMAL = 34001;
        public const int HWPAID_MODIFY_CHCOMPOSE = 34002;
        public const int HWPAID_MODIFY_FILL_PROPERTY = 34003;
        public const int HWPAID_MODIFY_LINE_PROPERTY = 34004;
        public const int HWPAID_SHAPE_FILL_OTH = 34005;
        public const int HWPAID_MENUEX_EDIT_CHANGE_CHAR = 34014;
        public const int HWPAID_MODIFY_CTRL = 34015;
        /// <summary>
        /// From 34014 the numbers run without gaps up to 34047, and HWPAID_CHAR_SHAPE starts right
        /// after at 34048.
        /// </summary>
        public const int HWPAID_EDIT_DELETE = 34016;
        public const int HWPAID_EDIT_DELETE_BACK = 34017;
        public const int HWPAID_EDIT_DELETE_LINE = 34018;
        public const int HWPAID_EDIT_DELETE_WORD = 34019;
        public const int HWPAID_EDIT_DELETE_WORD_BACK = 34020;
        public const int HWPAID_EDIT_CANCEL = 34021;
        public const int HWPAID_EDIT_DELETE_LINE_CUR_END = 34022;
        public const int HWPAID_EDIT_TOGGLE_OVERWRITE = 34023;
        public const int HWPAID_RETURN_PREV_POS = 34024;
        public const int HWPAID_EDIT_DELETE_FIELD = 34025;
        public const int HWPAID_MENUEX_EDIT_TO_HANGUL = 34026;
        public const int HWPAID_EDIT_OPT_HANJA_TO_HANGUL = 34027;
        public const int HWPAID_EDIT_OPT_HANJA_TO_HANJA_HANGUL = 34028;
        public const int HWPAID_EDIT_OPT_GUGYUL_TO_HANGUL = 34029;
        public const int HWPAID_EDIT_PARA_UP = 34030;
        public const int HWPAID_EDIT_PARA_DOWN = 34031;
        public const int HWPAID_UTIL_GET_SECTION_APPLYTO = 34032;
        public const int HWPAID_UTIL_GET_SECTION_APPLYSTRING = 34033;
        public const int HWPAID_UTIL_GET_DOCFILTERS = 34034;
        /// <summary>
        /// The four effect names SHADOW, REFLECTION, GLOW and SOFT_EDGE keep the same order in the
        /// NONE_PICTURE and MODIFY_PICTURE_*_PROPERTY groups, and each MODIFY number is its NONE
        /// number plus 7, for example 34037 + 7 = 34044 for shadow.
        /// </summary>
        public const int HWPAID_NONE_PICTURE_BRIGHTNESS = 34035;
        public const int HWPAID_NONE_PICTURE_CONTRAST = 34036;
        public const int HWPAID_NONE_PICTURE_SHADOW = 34037;
        public const int HWPAID_NONE_PICTURE_REFLECTION = 34038;
        public const int HWPAID_NONE_PICTURE_GLOW = 34039;
        public const int HWPAID_NONE_PICTURE_SOFT_EDGE = 34040;
        public const int HWPAID_MODIFY_IMAGE_PROPERTY = 34041;
        public const int HWPAID_MODIFY_MARGIN_PROPERTY = 34042;
        public const int HWPAID_MODIFY_TEXTBOX_PROPERTY = 34043;
        public const int HWPAID_MODIFY_PICTURE_SHADOW_PROPERTY = 34044;
        public const int HWPAID_MODIFY_PICTURE_REFLECTION_PROPERTY = 34045;
        public const int HWPAID_MODIFY_PICTURE_GLOW_PROPERTY = 34046;
        public const int HWPAID_MODIFY_PICTURE_SOFT_EDGE_PROPERTY = 34047;
        /// <summary>
        /// These picture and text art numbers continue the 5357x range started by the undo and redo
        /// lists (53568, 53569).
        /// </summary>
        public const int HWPAID_NONE_PICTURE_STYLE = 53570;
        public const int HWPAID_MODIFY_TEXTART_PROPERTY = 53571;
        public const int HWPAID_MODIFY_TEXTART_SHADOW_PROPERTY = 53572;
        public const int HWPAID_MODIFY_SHADOW_PROPERTY = 53573;
        /// <summary>
        /// Track change takes 19 consecutive numbers, 53574 to 53592.
        /// </summary>
        public const int HWPAID_TRACKCHANGE_APPLY = 53574;
        public const int HWPAID_TRACKCHANGE_CANCEL = 53575;
        public const int HWPAID_TRACKCHANGE_PREV = 53576;
        public const int HWPAID_TRACKCHANGE_NEXT = 53577;
        public const int HWPAID_TRACKCHANGE_APPLY_NEXT = 53578;
        public const int HWPAID_TRACKCHANGE_APPLY_PREV = 53579;
        public const int HWPAID_TRACKCHANGE_CANCEL_NEXT = 53580;
        public const int HWPAID_TRACKCHANGE_CANCEL_PREV = 53581;
        public const int HWPAID_MENUEX_TRACKCHANGE_APPLY = 53582;
        public const int HWPAID_MENUEX_TRACKCHANGE_CANCEL = 53583;
        public const int HWPAID_MENUEX_TRACKCHANGE = 53584;
        public const int HWPAID_TRACKCHANGE_AUTHOR_CHANGE = 53585;
        public const int HWPAID_TRACKCHANGE_OPTION = 53586;
        public const int HWPAID_MENUEX_TRACKCHANGE_CONTENTS = 53587;
        public const int HWPAID_MENUEX_TRACKCHANGE_PROTECTION = 53588;
        public const int HWPAID_TRACKCHANGE_APPLY_ALL = 53589;
        public const int HWPAID_TRACKCHANGE_APPLY_VIEW_ALL = 53590;
        public const int HWPAID_TRACKCHANGE_CANCEL_ALL = 53591;
        public const int HWPAID_TRACKCHANGE_CANCEL_VIEW_ALL = 53592;
        public const int HWPAID_PICTURE_OBJECT_LINK_UPDATE = 53593;
        public const int HWPAID_COMM_REQUEST_PERMISSION = 53594;
        public const int HWPAID_COMM_REPLY_PERMISSION = 53595;
        /// <summary>
        /// Translate takes 53596 to 53598, skips 53599, and continues at 53600 to 53602.
        /// </summary>
        public const int HWPAID_TRANSLATE_ADD = 53596;
        public const int HWPAID_TRANSLATE_APPLY = 53597;
        public const int HWPAID_MENUEX_TRANSLATE = 53598;
        public const int HWPAID_TRANSLATE_DOCUMENT = 53600;
        public const int HWPAID_TRANSLATE_SELECTION = 53601;
        public const int HWPAID_TRANSLATE_EXPERT = 53602;
        /// <summary>
        /// The character shape run has gaps: it jumps from EMBOSS 34057 to ENGRAVE 34064, skips
        /// 34080 and 34081 between VIOLET and GREEN, and jumps from STRIKEOUTCOLOR 34089 to
        /// STRIKEOUT 34096. Adding a count to HWPAID_CHAR_SHAPE therefore does not reach a given
        /// entry.
        /// </summary>
        public const int HWPAID_CHAR_SHAPE = 34048;
        public const int HWPAID_CHAR_SHAPE_DIALOG = 34049;
        public const int HWPAID_CHAR_SHAPE_NORMAL = 34050;
        public const int HWPAID_CHAR_SHAPE_BOLD = 34051;
        public const int HWPAID_CHAR_SHAPE_ITALIC = 34052;
        public const int HWPAID_CHAR_SHAPE_UNDERLINE = 34053;
        public const int HWPAID_CHAR_SHAPE_SMALL_CAPS = 34054;
        public const int HWPAID_CHAR_SHAPE_OUTLINE = 34055;
        public const int HWPAID_CHAR_SHAPE_SHADOW = 34056;
        public const int HWPAID_CHAR_SHAPE_EMBOSS = 34057;
        public const int HWPAID_CHAR_SHAPE_ENGRAVE = 34064;
        public const int HWPAID_CHAR_SHAPE_SUPERSCRIPT = 34065;
        public const int HWPAID_CHAR_SHAPE_SUBSCRIPT = 34066;
        public const int HWPAID_CHAR_SHAPE_HEIGHT_INCREASE = 34067;
        public const int HWPAID_CHAR_SHAPE_HEIGHT_DECREASE = 34068;
        public const int HWPAID_CHAR_SHAPE_WIDTH_INCREASE = 34069;
        public const int HWPAID_CHAR_SHAPE_WIDTH_DECREASE = 34070;
        public const int HWPAID_CHAR_SHAPE_SPACING_INCREASE = 34071;
        public const int HWPAID_CHAR_SHAPE_SPACING_DECREASE = 34072;
        public const int HWPAID_CHAR_SHAPE_NEXT_FACENAME = 34073;
        public const int HWPAID_CHAR_SHAPE_PREV_FACENAME = 34074;
        public const int HWPAID_CHAR_SHAPE_SUPER_SUB_SCRIPT = 34075;
        /// <summary>
        /// The eight text colors are not contiguous: BLACK to VIOLET are 34076 to 34079, and GREEN
        /// to WHITE are 34082 to 34085.
        /// </summary>
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_BLACK = 34076;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_RED = 34077;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_BLUE = 34078;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_VIOLET = 34079;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_GREEN = 34082;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_YELLOW = 34083;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_BLUISH = 34084;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR_WHITE = 34085;
        public const int HWPAID_CHAR_SHAPE_CENTERLINE = 34086;
        public const int HWPAID_CHAR_SHAPE_DIALOG_WITHOUT_BORDER = 34087;
        public const int HWPAID_CHAR_SHAPE_UNDERLINECOLOR = 34088;
        public const int HWPAID_CHAR_SHAPE_STRIKEOUTCOLOR = 34089;
        public const int HWPAID_CHAR_SHAPE_STRIKEOUT = 34096;
        /// <summary>
        /// These four are declared in the order 53637, 53636, 53634, 53635; together with the
        /// ribbon zoom pair 53632 and 53633 they fill 53632 to 53637.
        /// </summary>
        public const int HWPAID_CHAR_SHAPE_LANGUAGE = 53637;
        public const int HWPAID_CHAR_SHAPE_TYPEFACE = 53636;
        public const int HWPAID_CHAR_SHAPE_HEIGHT = 53634;
        public const int HWPAID_CHAR_SHAPE_TEXTCOLOR = 53635;
        /// <summary>
        /// 53960 stands apart from the shrink and magnify numbers 53632 and 53633 declared next to
        /// it.
        /// </summary>
        public const int HWPAID_VIEW_ZOOM_RIBON = 53960;
        public const int HWPAID_FRAME_VIEW_ZOOM_RIBON_SHRINK = 53632;
        public const int HWPAID_FRAME_VIEW_ZOOM_RIBON_MAGNIFY = 53633;
        /// <summary>
        /// 53642 to 53647 form six consecutive numbers.
        /// </summary>
        public const int HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_STYLE = 53642;
        public const int HWPAID_CHAR_SHAPE_HEIGHT_TEMP = 53643;
        public const int HWPAID_TEST_SPIN_MENU = 53644;
        public const int HWPAID_CHAR_SHAPE_HEIGHT_SPIN = 53645;
        public const int HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_COLOR = 53646;
        public const int HWPAID_CHAR_SHAPE_TBTITLE = 53647;
        /// <summary>
        /// The base mark pen number is 34144, while its four related numbers run from 53728 to
        /// 53731.
        /// </summary>
        public const int HWPAID_MARKPEN_SHAPE = 34144;
        public const int HWPAID_MARKPEN_SHAPE_PENCOLOR = 53728;
        public const int HWPAID_MARKPEN_NEXT = 53729;
        public const int HWPAID_MARKPEN_PREV = 53730;
        public const int HWPAID_MARKPEN_DELETE = 53731;
        /// <summary>
        /// Paragraph shape uses 34176 to 34178 and then alignment 34192 to 34197. The three spacing
        /// numbers 53770 to 53772 and the two character shape numbers 53760 and 53761 declared here
        /// lie in the 537xx range.
        /// </summary>
        public const int HWPAID_PARA_SHAPE = 34176;
        public const int HWPAID_PARA_SHAPE_DIALOG = 34177;
        public const int HWPAID_PARA_SHAPE_DL = 34178;
        public const int HWPAID_PARA_SHAPE_ALIGN_JUSTIFY = 34192;
        public const int HWPAID_PARA_SHAPE_ALIGN_LEFT = 34193;
        public const int HWPAID_PARA_SHAPE_ALIGN_CENTER = 34194;
        public const int HWPAID_PARA_SHAPE_ALIGN_RIGHT = 34195;
        public const int HWPAID_PARA_SHAPE_ALIGN_FIT = 34196;
        public const int HWPAID_PARA_SHAPE_ALIGN_DIV = 34197;
        public const int HWPAID_PARA_SHAPE_LINE_SPACING = 53770;
        public const int HWPAID_PARA_SHAPE_PREV_SPACING = 53771;
        public const int HWPAID_PARA_SHAPE_NEXT_SPACING = 53772;
        public const int HWPAID_CHAR_SHAPE_SPACING = 53761;
        public const int HWPAID_CHAR_SHAPE_WIDTH = 53760;
        /// <summary>
        /// 34208 and 34209 precede the margin group 34224 to 34227, in which each increase is
        /// followed by its decrease on the same side.
        /// </summary>
        public const int HWPAID_PARA_SHAPE_WITH_NEXT = 34208;
        public const int HWPAID_PARA_SHAPE_PROTECT = 34209;
        public const int HWPAID_PARA_SHAPE_INCREASE_LEFT_MARGIN = 34224;
        public const int HWPAID_PARA_SHAPE_DECREASE_LEFT_MARGIN = 34225;
        public const int HWPAID_PARA_SHAPE_INCREASE_RIGHT_MARGIN = 34226;
        public const int HWPAID_PARA_SHAPE_DECREASE_RIGHT_MARGIN = 34227;
        /// <summary>
        /// Nine consecutive numbers from 34240 to 34248.
        /// </summary>
        public const int HWPAID_PARA_SHAPE_INDENT_AT_CARET = 34240;
        public const int HWPAID_PARA_SHAPE_INDENT_NEGATIVE = 34241;
        public const int HWPAID_PARA_SHAPE_INDENT_POSITIVE = 34242;
        public const int HWPAID_PARA_SHAPE_DECREASE_LINESPACING = 34243;
        public const int HWPAID_PARA_SHAPE_INCREASE_LINESPACING = 34244;
        public const int HWPAID_PARA_SHAPE_LEFTMARGIN_AT_CARET = 34245;
        public const int HWPAID_PARA_SHAPE_INCREASE_MARGIN = 34246;
        public const int HWPAID_PARA_SHAPE_DECREASE_MARGIN = 34247;
        public const int HWPAID_PARA_SHAPE_SINGLE_ROW = 34248;
        /// <summary>
        /// 34272 and 34273 are followed by a jump to 34277, skipping 34274 to 34276. 34295, the
        /// last number of this run, is also held by HWPAID_PARA_HEADING at the end of the class.
        /// </summary>
        public const int HWPAID_PARA_NUMBER_BULLET = 34272;
        public const int HWPAID_OUTLINE_NUMBER = 34273;
        public const int HWPAID_PARA_NUMBER_BULLET_LEVELUP = 34277;
        public const int HWPAID_PARA_NUMBER_BULLET_LEVELDOWN = 34278;
        public const int HWPAID_PUT_PARA_NUMBER = 34279;
        public const int HWPAID_PUT_BULLET = 34280;
        public const int HWPAID_PUT_OUTLINE_NUMBER = 34281;
        public const int HWPAID_GETDEFAULT_PARA_NUMBER = 34282;
        public const int HWPAID_GETDEFAULT_BULLET = 34283;
        public const int HWPAID_STYLE_PARA_NUMBER_BULLET = 34284;
        public const int HWPAID_PUT_NEW_PARA_NUMBER = 34285;
        public const int HWPAID_PUT_PICTURE_BULLET = 34286;
        /// <summary>
        /// The tile groups 34287 to 34290 keep the order paragraph number, bullet, picture bullet,
        /// outline number, and the three dialogs 34292 to 34294 keep the first three of that order.
        /// The run skips 34291.
        /// </summary>
        public const int HWPAID_IMGTILE_GROUP_PARA_NUMBER = 34287;
        public const int HWPAID_IMGTILE_GROUP_BULLET = 34288;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_BULLET = 34289;
        public const int HWPAID_IMGTILE_GROUP_OUTLINE_NUMBER = 34290;
        public const int HWPAID_PARA_NUMBER_DLG = 34292;
        public const int HWPAID_BULLET_DLG = 34293;
        public const int HWPAID_PICTURE_BULLET_DLG = 34294;
        public const int HWPAID_OUTLINE_NUMBER_NONE = 34295;
        /// <summary>
        /// Seven consecutive border and fill numbers, 34304 to 34310.
        /// </summary>
        public const int HWPAID_CHAR_BORDER_FILL = 34304;
        public const int HWPAID_PARA_BORDER_FILL = 34305;
        public const int HWPAID_PAGE_BORDER_FILL = 34306;
        public const int HWPAID_PAGE_BORDER_FILL_BORDER_TAB = 34307;
        public const int HWPAID_PAGE_BORDER_FILL_FILL_TAB = 34308;
        public const int HWPAID_PAGE_FILL_COLOR = 34309;
        public const int HWPAID_PAGE_FILL_COLOR_NONE = 34310;
        /// <summary>
        /// These three are spaced unevenly at 34320, 34325 and 34327.
        /// </summary>
        public const int HWPAID_SHAPE_COPY_PASTE = 34320;
        public const int HWPAID_SHAPE_OBJECT_COPY = 34325;
        public const int HWPAID_SHAPE_OBJECT_PASTE = 34327;
        /// <summary>
        /// Page setup numbers are spread with gaps: 34336, 34337, 34340, 34344, 34352, 34353,
        /// 34360, then the breaks at 34368 to 34373 and 34384.
        /// </summary>
        public const int HWPAID_PAGE_SETUP = 34336;
        public const int HWPAID_PAGE_SETUP_DL = 34337;
        public const int HWPAID_SECTION = 34340;
        public const int HWPAID_DROP_CAP = 34344;
        public const int HWPAID_PAGE_HIDING = 34352;
        public const int HWPAID_PAGE_HIDING_MODIFY = 34353;
        public const int HWPAID_TEXT_DIRECTION = 34360;
        public const int HWPAID_INSERT_PAGE_BREAK = 34368;
        public const int HWPAID_INSERT_COLUMN_BREAK = 34369;
        public const int HWPAID_INSERT_SECTION_BREAK = 34370;
        public const int HWPAID_INSERT_LINE_BREAK = 34371;
        public const int HWPAID_INSERT_PARA_BREAK = 34372;
        public const int HWPAID_INSERT_COLDEF_BREAK = 34373;
        public const int HWPAID_MULTI_COLUMN = 34384;
        /// <summary>
        /// SHORTCUT1 to SHORTCUT10 are HWPAID_STYLE plus n, that is 34400 + n. The later SHORTCUT11
        /// to SHORTCUT20 follow another base: 53903 + n, for example 53903 + 11 = 53914.
        /// </summary>
        public const int HWPAID_STYLE = 34400;
        public const int HWPAID_STYLE_SHORTCUT1 = 34401;
        public const int HWPAID_STYLE_SHORTCUT2 = 34402;
        public const int HWPAID_STYLE_SHORTCUT3 = 34403;
        public const int HWPAID_STYLE_SHORTCUT4 = 34404;
        public const int HWPAID_STYLE_SHORTCUT5 = 34405;
        public const int HWPAID_STYLE_SHORTCUT6 = 34406;
        public const int HWPAID_STYLE_SHORTCUT7 = 34407;
        public const int HWPAID_STYLE_SHORTCUT8 = 34408;
        public const int HWPAID_STYLE_SHORTCUT9 = 34409;
        public const int HWPAID_STYLE_SHORTCUT10 = 34410;
        public const int HWPAID_STYLE_CLEAR_CHARSTYLE = 34411;
        public const int HWPAID_STYLE_CHANGE_TO_CURRENTSHAPE = 34412;
        public const int HWPAID_STYLE_COMBO = 53762;
        public const int HWPAID_STYLE_TEMPLATE = 34424;
        /// <summary>
        /// Shares 53888 with HWPAID_MULTI_COLUMN_PRESET_ONE. A switch over these numbers can have a
        /// case label for only one of the two names, and a number-to-name lookup cannot tell them
        /// apart.
        /// </summary>
        public const int HWPAID_APPLY_STYLE_WITH_NAME = 53888;
        /// <summary>
        /// Shares 34401 with HWPAID_STYLE_SHORTCUT1.
        /// </summary>
        public const int HWPAID_DEFINE_STYLE_WITH_CURRENT = 34401;
        public const int HWPAID_COMPATIBLE_DOCUMENT = 34416;
        /// <summary>
        /// After the template number 34424, six consecutive numbers follow from 34425 to 34430.
        /// </summary>
        public const int HWPAID_INSERT_PAGE_NUM = 34425;
        public const int HWPAID_PAGE_NUM_POS = 34426;
        public const int HWPAID_PAGE_NUM_POS_MODIFY = 34427;
        public const int HWPAID_NEW_NUMBER = 34428;
        public const int HWPAID_NEW_NUMBER_MODIFY = 34429;
        public const int HWPAID_MENUEX_INSERT_BREAK = 34430;
        /// <summary>
        /// From 53888 the numbers run without gaps up to HWPAID_STYLE_SHORTCUT20 at 53923.
        /// </summary>
        public const int HWPAID_MULTI_COLUMN_PRESET_ONE = 53888;
        public const int HWPAID_MULTI_COLUMN_PRESET_TWO = 53889;
        public const int HWPAID_MULTI_COLUMN_PRESET_THREE = 53890;
        public const int HWPAID_MULTI_COLUMN_PRESET_LEFT = 53891;
        public const int HWPAID_MULTI_COLUMN_PRESET_RIGHT = 53892;
        public const int HWPAID_IMGTILE_GROUP_MULTI_COLUMN = 53893;
        public const int HWPAID_PAGE_LANDSCAPE = 53894;
        public const int HWPAID_PAGE_PORTRAIT = 53895;
        public const int HWPAID_SEC_TEXT_VERT = 53896;
        public const int HWPAID_SEC_TEXT_VERT_ALL = 53897;
        public const int HWPAID_SEC_TEXT_HORZ = 53898;
        public const int HWPAID_MENUEX_SEC_TEXT_VERT = 53899;
        public const int HWPAID_IMGTILE_STYLE = 53900;
        public const int HWPAID_IMGTILE_GROUP_STYLE = 53901;
        public const int HWPAID_IMGTILE_MENUEX_GROUP_STYLE = 53902;
        public const int HWPAID_STYLE_ADD_NEW = 53903;
        public const int HWPAID_IMGTILE_GROUP_PAGE_MARGIN = 53904;
        public const int HWPAID_STYLE_IMPORT_DLG = 53905;
        public const int HWPAID_STYLE_EXPORT_DLG = 53906;
        public const int HWPAID_MENUEX_PAGE_ORIENTATION = 53907;
        public const int HWPAID_DELETE_PAGE = 53908;
        public const int HWPAID_DELETE_CURRENT_PAGE = 53909;
        public const int HWPAID_MENUEX_DELETE_PAGE = 53910;
        public const int HWPAID_COPY_PAGE = 53911;
        public const int HWPAID_PASTE_PAGE = 53912;
        public const int HWPAID_STYLE_DIRECT_EDIT = 53913;
        public const int HWPAID_STYLE_SHORTCUT11 = 53914;
        public const int HWPAID_STYLE_SHORTCUT12 = 53915;
        public const int HWPAID_STYLE_SHORTCUT13 = 53916;
        public const int HWPAID_STYLE_SHORTCUT14 = 53917;
        public const int HWPAID_STYLE_SHORTCUT15 = 53918;
        public const int HWPAID_STYLE_SHORTCUT16 = 53919;
        public const int HWPAID_STYLE_SHORTCUT17 = 53920;
        public const int HWPAID_STYLE_SHORTCUT18 = 53921;
        public const int HWPAID_STYLE_SHORTCUT19 = 53922;
        public const int HWPAID_STYLE_SHORTCUT20 = 53923;
        /// <summary>
        /// The OLE numbers are 34432 to 34434, but 57865 for edit properties, which is the largest
        /// number declared in this class.
        /// </summary>
        public const int HWPAID_OLE_CREATE_NEW = 34432;
        public const int HWPAID_OLE_EDIT_LINKS = 34433;
        public const int HWPAID_OLE_EDIT_CONVERT = 34434;
        public const int HWPAID_OLE_EDIT_PROPERTIES = 57865;
        /// <summary>
        /// A 16-number span from 34528 to 34543 counting both ends; no name in this class sits
        /// inside it.
        /// </summary>
        public const int HWPAID_OLE_VERB_FIRST = 34528;
        public const int HWPAID_OLE_VERB_LAST = 34543;
        /// <summary>
        /// 34560 to 34564 are consecutive; the multi-page number 53952 declared with them is in a
        /// separate range.
        /// </summary>
        public const int HWPAID_VIEW_ZOOM = 34560;
        public const int HWPAID_VIEW_ZOOM_NORMAL = 34561;
        public const int HWPAID_VIEW_ZOOM_FIT_PAGE = 34562;
        public const int HWPAID_VIEW_ZOOM_FIT_WIDTH = 34563;
        public const int HWPAID_VIEW_ZOOM_LOCK = 34564;
        public const int HWPAID_VIEW_MULTI_PAGE = 53952;
        /// <summary>
        /// The view option run starts at 34576. From 34585 it holds unrelated names such as
        /// DELETE_CTRLS and the style numbers 34587 to 34591. 34592 is HWPAID_MANUSCRIPT_PAPER,
        /// declared further down, and PRONOUNCE continues at 34593.
        /// </summary>
        public const int HWPAID_VIEW_OPTION_PARA_MARK = 34576;
        public const int HWPAID_VIEW_OPTION_PICTURE = 34577;
        public const int HWPAID_VIEW_OPTION_GUIDELINE = 34578;
        public const int HWPAID_VIEW_OPTION_GRID = 34579;
        public const int HWPAID_VIEW_OPTION_PAPER = 34580;
        public const int HWPAID_VIEW_OPTION_CTRL_MARK = 34581;
        public const int HWPAID_VIEW_OPTION_MEMO = 34582;
        public const int HWPAID_VIEW_OPTION_MEMO_GUIDELINE = 34583;
        public const int HWPAID_VIEW_OPTION_REVISION = 34584;
        public const int HWPAID_DELETE_CTRLS = 34585;
        public const int HWPAID_VERTICALTEXT = 34586;
        public const int HWPAID_STYLE_ADD = 34587;
        public const int HWPAID_STYLE_EDIT = 34588;
        public const int HWPAID_STYLE_DELETE = 34589;
        public const int HWPAID_STYLE_EX = 34590;
        public const int HWPAID_MENUEX_STYLE_EX = 34591;
        public const int HWPAID_VIEW_OPTION_PRONOUNCE = 34593;
        public const int HWPAID_VIEW_OPTION_PRONOUNCE_SETTING = 34594;
        public const int HWPAID_MENUEX_VIEW_OPTION_PRONOUNCE = 34595;
        /// <summary>
        /// Track change view options take twelve consecutive numbers, 34596 to 34607, and end one
        /// below HWPAID_HWPTAB_VIEW_HWPDIC (34608).
        /// </summary>
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE = 34596;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_MEMO = 34597;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_INLINE = 34598;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_FINAL = 34599;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_ORIGINAL = 34600;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_FINAL_MEMO = 34601;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_ORIGINAL_MEMO = 34602;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_COMBO = 34603;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_INSDEL = 34604;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_SHAPE = 34605;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_AUTHOR = 34606;
        public const int HWPAID_VIEW_OPTION_TRACKCHANGE_INFO = 34607;
        /// <summary>
        /// The workspace numbers run from 24096 to 24105. The HWPAID names for list, float tab
        /// frame, set view, the four sides and show all carry different numbers; only customize
        /// toolbar and theme share 24103 and 24104 with HWPAID names.
        /// </summary>
        public const int HNCAID_WORKSPACE_LIST = 24096;
        public const int HNCAID_SHOW_FLOAT_TABFRAME = 24097;
        public const int HNCAID_WORKSPACE_SET_VIEW = 24098;
        public const int HNCAID_SHOW_TOP_WORKSPACE = 24099;
        public const int HNCAID_SHOW_LEFT_WORKSPACE = 24100;
        public const int HNCAID_SHOW_BOTTOM_WORKSPACE = 24101;
        public const int HNCAID_SHOW_RIGHT_WORKSPACE = 24102;
        public const int HNCAID_FRAME_CUSTOMIZE_TOOLBAR = 24103;
        public const int HNCAID_FRAME_CUSTOMIZE_THEME = 24104;
        public const int HNCAID_SHOW_ALL_WORKSPACE = 24105;
        /// <summary>
        /// BEGIN equals RESTORE_BUTTON (24112) and END equals BUTTON_PASTE (24121), so both ends
        /// are named commands and the span is checked with BEGIN &lt;= id &lt;= END. This differs
        /// from the MOVE_*_LAST markers, which stop one past their last member.
        /// </summary>
        public const int HNCAID_CUST_ACTION_BEGIN = 24112;
        public const int HNCAID_CUST_RESTORE_BUTTON = 24112;
        public const int HNCAID_CUST_RENAME_BUTTON = 24113;
        public const int HNCAID_CUST_VIEW_NAME = 24114;
        public const int HNCAID_CUST_VIEW_ICON = 24115;
        public const int HNCAID_CUST_VIEW_ICON_NAME = 24116;
        public const int HNCAID_CUST_INSERT_SEPERATOR = 24117;
        public const int HNCAID_CUST_BUTTON_COPY = 24118;
        public const int HNCAID_CUST_BUTTON_CUT = 24119;
        public const int HNCAID_CUST_BUTTON_ERASE = 24120;
        public const int HNCAID_CUST_BUTTON_PASTE = 24121;
        public const int HNCAID_CUST_ACTION_END = 24121;
        /// <summary>
        /// The run skips 24123 to 24125 after 24122 and continues at 24126.
        /// </summary>
        public const int HNCAID_FRAME_WINDOW_LIST = 24122;
        public const int HNCAID_DOCKING_ALL_FLOAT_WORKSPACE = 24126;
        public const int HNCAID_GROUP_PICKER_POS = 24127;
        public const int HNCAID_IMAGE_TILE_IMAGE_TILE_ITEM = 24128;
        /// <summary>
        /// SCROLL_BEGIN equals SCROLL_UP_BTN (24129), so the scroll span starts on a named button.
        /// </summary>
        public const int HNCAID_IMAGE_TILE_SCROLL_BEGIN = 24129;
        public const int HNCAID_IMAGE_TILE_SCROLL_UP_BTN = 24129;
        public const int HNCAID_IMAGE_TILE_SCROLL_DOWN_BTN = 24130;
        public const int HNCAID_IMAGE_TILE_DROP_DOWN_BUTTON = 24131;
        public const int HNCAID_TOOLBOX_INIT = 24132;

        /// <summary>
        /// Continues the HNCAID workspace run at 24133, one past HNCAID_TOOLBOX_INIT.
        /// </summary>
        public const int HNCAID_FRAME_HNCADDONMANAGER = 24133;
        /// <summary>
        /// The two rulers are 53968 and 53969.
        /// </summary>
        public const int HWPAID_FRAME_HORIZONTAL_RULER = 53968;
        public const int HWPAID_FRAME_VERTICAL_RULER = 53969;
        /// <summary>
        /// Customize toolbar and theme share 24103 and 24104 with the HNCAID names of the same
        /// commands.
        /// </summary>
        public const int HWPAID_FRAME_CUSTOMIZE_TOOLBAR = 24103;
        public const int HWPAID_FRAME_CUSTOMIZE_THEME = 24104;
        /// <summary>
        /// Toolbars use 53984 to 53987, panels 54016 and 54017, and full screen 54048 and 54049.
        /// From 54048 the numbers run without gaps to 54064.
        /// </summary>
        public const int HWPAID_FRAME_TOOLBAR_DRAW = 53984;
        public const int HWPAID_FRAME_TOOLBAR_TABLE = 53985;
        public const int HWPAID_FRAME_TOOLBAR_REVISION = 53986;
        public const int HWPAID_FRAME_TOOLBAR_LINK_TEXTBOX = 53987;
        public const int HWPAID_FRAME_PANEL_REVEAL_CODE = 54016;
        public const int HWPAID_FRAME_PANEL_OUTLINE = 54017;
        public const int HWPAID_FRAME_FULL_SCREEN = 54048;
        public const int HWPAID_FRAME_FULL_SCREEN_END = 54049;
        /// <summary>
        /// 34592 lies inside the view option run between HWPAID_MENUEX_STYLE_EX (34591) and
        /// HWPAID_VIEW_OPTION_PRONOUNCE (34593).
        /// </summary>
        public const int HWPAID_MANUSCRIPT_PAPER = 34592;
        public const int HWPAID_TOOLBAR_LIST = 53763;
        public const int HWPAID_VIEW_SHOW_GRID = 54050;
        public const int HWPAID_VIEW_STATUS_BAR = 54051;
        public const int HWPAID_VIEW_HORZ_SCROLL_BAR = 54052;
        public const int HWPAID_VIEW_VERT_SCROLL_BAR = 54053;
        public const int HWPAID_VIEW_TAB_BUTTON = 54054;
        public const int HWPAID_HWPVIEW_TYPE_SETTING = 54055;
        public const int HWPAID_VIEW_CHANGE_SKIN = 54056;
        /// <summary>
        /// 54057 and 54058 carry the same names as HNCAID_RECENTFILE_EMPTY and
        /// HNCAID_RECENTFILE_NOTEXIST_DEL but not their numbers, 23984 and 23985.
        /// </summary>
        public const int HWPAID_RECENTFILE_EMPTY = 54057;
        public const int HWPAID_RECENTFILE_NOTEXIST_DEL = 54058;
        public const int HWPAID_FRAME_FULL_SCREEN_ZOOM_SHRK = 54059;
        public const int HWPAID_FRAME_FULL_SCREEN_ZOOM_LIST = 54060;
        public const int HWPAID_FRAME_FULL_SCREEN_ZOOM_MAG = 54061;
        public const int HWPAID_MENUEX_GRID = 54062;
        public const int HWPAID_VIEW_OPTION_GRAY_SCALE = 54063;
        /// <summary>
        /// 54064 differs from HNCAID_SHOW_ALL_WORKSPACE (24105), although the names match.
        /// </summary>
        public const int HWPAID_SHOW_ALL_WORKSPACE = 54064;
        /// <summary>
        /// The tab view numbers run without gaps from 34608 to 34629, including HWPAID_WS_HWPDIC
        /// and the shape guideline entries mixed in.
        /// </summary>
        public const int HWPAID_HWPTAB_VIEW_HWPDIC = 34608;
        public const int HWPAID_HWPTAB_VIEW_NLP = 34609;
        public const int HWPAID_HWPTAB_VIEW_OUTLINE = 34610;
        public const int HWPAID_HWPTAB_VIEW_MASTER_PAGE = 34611;
        public const int HWPAID_HWPTAB_VIEW_ACTION = 34612;
        public const int HWPAID_HWPTAB_VIEW_DISTANT = 34613;
        public const int HWPAID_HWPTAB_VIEW_CLIPBOARD = 34614;
        public const int HWPAID_HWPTAB_VIEW_ATTRIBUTE = 34615;
        public const int HWPAID_HWPTAB_VIEW_SCRIPT = 34616;
        public const int HWPAID_HWPTAB_VIEW_FIND_REPLACE = 34617;
        public const int HWPAID_HWPTAB_VIEW_XMLTREE = 34618;
        public const int HWPAID_HWPTAB_VIEW_XMLSCHEMA = 34619;
        public const int HWPAID_WS_HWPDIC = 34620;
        public const int HWPAID_HWPTAB_VIEW_STYLE = 34621;
        public const int HWPAID_SHAPE_OBJECT_GUIDELINE = 34622;
        public const int HWPAID_SHAPE_SHOW_GUIDELINE = 34623;
        public const int HWPAID_MENUEX_SO_GUIDELINE = 34624;
        public const int HWPAID_WS_VIEW_HNC_COMM = 34625;
        public const int HWPAID_WS_VIEW_BOOKMARK = 34626;
        public const int HWPAID_VIEW_OPTION_COLOR_ORIGINAL = 34627;
        public const int HWPAID_WS_VIEW_TRANSLATE = 34628;
        public const int HWPAID_WS_VIEW_CHART_PROPERTY = 34629;
        /// <summary>
        /// Toolbars take 34640 to 34656 and line numbers continue at 34657 to 34660 without a gap.
        /// </summary>
        public const int HWPAID_TOOLBAR_MASTERPAGE = 34640;
        public const int HWPAID_TOOLBAR_HEADERFOOTER = 34641;
        public const int HWPAID_TOOLBAR_NOTE = 34642;
        public const int HWPAID_TOOLBAR_COMMENT = 34643;
        public const int HWPAID_TOOLBAR_KEYMACRO = 34644;
        public const int HWPAID_TOOLBAR_SCRIPTMACRO = 34645;
        public const int HWPAID_TOOLBAR_IMAGE = 34646;
        public const int HWPAID_TOOLBAR_TABLE = 34647;
        public const int HWPAID_TOOLBAR_NUMBERBULLET = 34648;
        public const int HWPAID_TOOLBAR_TEXTART = 34649;
        public const int HWPAID_TOOLBAR_XML_MEMU = 34650;
        public const int HWPAID_TOOLBAR_FORM_DESIGN = 34651;
        public const int HWPAID_TOOLBAR_MEMO = 34652;
        public const int HWPAID_TOOLBAR_LINK_TEXTBOX = 34653;
        public const int HWPAID_TOOLBAR_SHAPEOBJ_SHADOW = 34654;
        public const int HWPAID_TOOLBAR_CHART = 34655;
        public const int HWPAID_TOOLBAR_DRAW = 34656;
        public const int HWPAID_SHOW_LINE_NUMBERS = 34657;
        public const int HWPAID_SUPPRESS_LINE_NUMBERS = 34658;
        public const int HWPAID_SET_LINE_NUMBERS = 34659;
        public const int HWPAID_MENUEX_LINE_NUMBERS = 34660;
        /// <summary>
        /// Input method numbers take 34688 to 34697, compose and code take 34704 to 34706, and the
        /// date entries take 34711 to 34713.
        /// </summary>
        public const int HWPAID_HIM_CHANGE = 34688;
        public const int HWPAID_HIM_SOFTKEYBOARD = 34689;
        public const int HWPAID_INPUT_CODE_TABLE = 34690;
        public const int HWPAID_INPUT_HANJA = 34691;
        public const int HWPAID_HIM_LANG_CONFIG = 34692;
        public const int HWPAID_HIM_RUN_USERKEYLAYOUT = 34693;
        public const int HWPAID_MENUEX_INPUT_HANJA = 34694;
        public const int HWPAID_VIEW_IDIOM = 34695;
        public const int HWPAID_IDIOM = 34696;
        public const int HWPAID_INSERT_IDIOM = 34697;
        public const int HWPAID_COMPOSE_CHARS = 34704;
        public const int HWPAID_INPUT_CODE_CHANGE = 34705;
        public const int HWPAID_INPUT_PERSONS_NAME_HANJA = 34706;
        public const int HWPAID_INPUT_DATE_STYLE = 34711;
        public const int HWPAID_INSERT_FIELD_DATE_TIME = 34712;
        public const int HWPAID_INSERT_FIELD_FILE_NAME = 34713;
        /// <summary>
        /// Memo and comment use 34720 and 34724 to 34726; 34721 to 34723 are skipped by this run.
        /// </summary>
        public const int HWPAID_INSERT_MEMO = 34720;
        public const int HWPAID_COMMENT = 34724;
        public const int HWPAID_COMMENT_MODIFY = 34725;
        public const int HWPAID_COMMENT_DELETE = 34726;
        public const int HWPAID_INSERT_DUTMAL = 34728;
        public const int HWPAID_DELETE_DUTMAL = 34729;
        public const int HWPAID_CHANGE_PICTURE = 34730;
        public const int HWPAID_INSERT_PICTURE = 34736;
        /// <summary>
        /// These two hold 40972 and 40973 in the HNCAID common span, the same numbers as the HNCAID
        /// screenshot and scan names, while their neighbours are in the 347xx range.
        /// </summary>
        public const int HWPAID_INSERT_SCREENTSHOT_IMAGE = 40972;
        public const int HWPAID_INSERT_SCAN_IMAGE = 40973;
        /// <summary>
        /// Text box numbers run from 34737 to 34753, picking up again after the two image numbers
        /// declared between them.
        /// </summary>
        public const int HWPAID_INSERT_TEXTBOX = 34737;
        public const int HWPAID_INSERT_LINE = 34738;
        public const int HWPAID_INSERT_EQUATION = 34739;
        public const int HWPAID_COMPOSE_CHARS_EDIT = 34740;
        public const int HWPAID_INSERT_VERT_TEXTBOX = 34741;
        public const int HWPAID_INSERT_VERT_ALL_TEXTBOX = 34742;
        public const int HWPAID_MENUEX_INSERT_VERT_TEXTBOX = 34743;
        public const int HWPAID_TEXTBOX_TEXT_VERT = 34744;
        public const int HWPAID_TEXTBOX_TEXT_VERT_ALL = 34745;
        public const int HWPAID_TEXTBOX_TEXT_HORZ = 34746;
        public const int HWPAID_TEXTBOX_VALIGN_TOP = 34747;
        public const int HWPAID_TEXTBOX_VALIGN_CENTER = 34748;
        public const int HWPAID_TEXTBOX_VALIGN_BOTTOM = 34749;
        public const int HWPAID_MENUEX_TEXTBOX_VALIGN = 34750;
        public const int HWPAID_TEXTBOX_TOGGLE_DIRECTION = 34751;
        public const int HWPAID_EDIT_CAPTION = 34752;
        public const int HWPAID_INSERT_HORZ_TEXTBOX = 34753;
        /// <summary>
        /// Bookmark takes 34759 to 34762, hyperlink 34768 to 34773, cross reference 34776 to 34778,
        /// and field templates 34784 to 34789.
        /// </summary>
        public const int HWPAID_BOOKMARK_EDIT_DIALOG = 34759;
        public const int HWPAID_BOOKMARK = 34760;
        public const int HWPAID_MODIFY_BOOKMARK = 34761;
        public const int HWPAID_HYPERLINK = 34762;
        public const int HWPAID_INSERT_HYPERLINK = 34768;
        public const int HWPAID_MODIFY_HYPERLINK = 34769;
        public const int HWPAID_HYPERLINK_JUMP = 34770;
        public const int HWPAID_HYPERLINK_BACKWARD = 34771;
        public const int HWPAID_HYPERLINK_FORWARD = 34772;
        public const int HWPAID_DELETE_HYPERLINK = 34773;
        public const int HWPAID_INSERT_CROSS_REFERENCE = 34776;
        public const int HWPAID_MODIFY_CROSS_REFERENCE = 34777;
        public const int HWPAID_INSERT_DOCUMENT_PROPERTY = 34778;
        public const int HWPAID_INSERT_FIELD_TEMPLATE = 34784;
        public const int HWPAID_MODIFY_FIELD_CLICKHERE = 34785;
        public const int HWPAID_MODIFY_FIELD_USERINFO = 34786;
        public const int HWPAID_MODIFY_FIELD_SUMMARY = 34787;
        public const int HWPAID_MODIFY_FIELD_DOCDATE = 34788;
        public const int HWPAID_MODIFY_FIELD_PATH = 34789;
        public const int HWPAID_INSERT_FILE = 34792;
        /// <summary>
        /// 34800 to 34808 are used except 34805.
        /// </summary>
        public const int HWPAID_INPUT_HANJA_BUSU = 34800;
        public const int HWPAID_INPUT_HANJA_MEAN = 34801;
        public const int HWPAID_ADD_HANJA_WORD = 34802;
        public const int HWPAID_INSERT_STRING_DATE_TIME = 34803;
        public const int HWPAID_INSERT_CANVAS = 34804;
        public const int HWPAID_MODIFY_FIELD_DATE = 34806;
        public const int HWPIAD_INPUT_RECENT_CODE = 34807;
        public const int HWPAID_INSERT_FIELD_CTRL = 34808;
        /// <summary>
        /// Nine consecutive numbers from 34816 to 34824.
        /// </summary>
        public const int HWPAID_INSERT_TAB = 34816;
        public const int HWPAID_INSERT_SOFT_HYPHEN = 34817;
        public const int HWPAID_INSERT_TEXT = 34818;
        public const int HWPAID_INSERT_NON_BREAKING_SPACE = 34819;
        public const int HWPAID_INSERT_FIXED_WIDTH_SPACE = 34820;
        public const int HWPAID_INSERT_SPACE = 34821;
        public const int HWPAID_LEFTSHIFT_BLOCK = 34822;
        public const int HWPAID_RIGHTSHIFT_BLOCK = 34823;
        public const int HWPAID_MENUEX_SO_TEXTBOX = 34824;
        /// <summary>
        /// Inserting quick mark n uses 34832 + n and moving to it uses 34848 + n for n from 0 to 9,
        /// so each move number is its insert number plus 16: 34841 + 16 = 34857 for mark 9.
        /// </summary>
        public const int HWPAID_INSERT_QUICKMARK0 = 34832;
        public const int HWPAID_INSERT_QUICKMARK1 = 34833;
        public const int HWPAID_INSERT_QUICKMARK2 = 34834;
        public const int HWPAID_INSERT_QUICKMARK3 = 34835;
        public const int HWPAID_INSERT_QUICKMARK4 = 34836;
        public const int HWPAID_INSERT_QUICKMARK5 = 34837;
        public const int HWPAID_INSERT_QUICKMARK6 = 34838;
        public const int HWPAID_INSERT_QUICKMARK7 = 34839;
        public const int HWPAID_INSERT_QUICKMARK8 = 34840;
        public const int HWPAID_INSERT_QUICKMARK9 = 34841;
        public const int HWPAID_MOVE_QUICKMARK0 = 34848;
        public const int HWPAID_MOVE_QUICKMARK1 = 34849;
        public const int HWPAID_MOVE_QUICKMARK2 = 34850;
        public const int HWPAID_MOVE_QUICKMARK3 = 34851;
        public const int HWPAID_MOVE_QUICKMARK4 = 34852;
        public const int HWPAID_MOVE_QUICKMARK5 = 34853;
        public const int HWPAID_MOVE_QUICKMARK6 = 34854;
        public const int HWPAID_MOVE_QUICKMARK7 = 34855;
        public const int HWPAID_MOVE_QUICKMARK8 = 34856;
        public const int HWPAID_MOVE_QUICKMARK9 = 34857;
        /// <summary>
        /// 34864 to 34873 are consecutive; the run then skips 34874 to 34879 and continues at
        /// 34880.
        /// </summary>
        public const int HWPAID_INSERT_DATECODE = 34864;
        public const int HWPAID_INSERT_USERNAME = 34865;
        public const int HWPAID_INSERT_ONLY_FILENAME = 34866;
        public const int HWPAID_INSERT_FILEPATH = 34867;
        public const int HWPAID_INSERT_DOCTITLE = 34868;
        public const int HWPAID_INSERT_CPNO = 34869;
        public const int HWPAID_INSERT_TPNO = 34870;
        public const int HWPAID_INSERT_CPTPNO = 34871;
        public const int HWPAID_INSERT_DOC_INFO = 34872;
        public const int HWPAID_INSERT_LASTSAVE_DATE = 34873;
        public const int HWPAID_INSERT_LASTSABE_BY = 34880;
        public const int HWPAID_INSERT_LASTPRINT_DATE = 34881;
        /// <summary>
        /// Memo settings continue from 34882 to 34889, and the field memo numbers take 34896 to
        /// 34899.
        /// </summary>
        public const int HWPAID_MEMO_FILL_COLOR = 34882;
        public const int HWPAID_MEMO_SELECT_COLOR = 34883;
        public const int HWPAID_MEMO_LINE_COLOR = 34884;
        public const int HWPAID_MEMO_LINE_TYPE = 34885;
        public const int HWPAID_MEMO_LINE_WIDTH = 34886;
        public const int HWPAID_MEMO_WIDTH = 34887;
        public const int HWPAID_MEMO_TO_PREV = 34888;
        public const int HWPAID_MEMO_TO_NEXT = 34889;
        public const int HWPAID_INSERT_FIELD_MEMO = 34896;
        public const int HWPAID_MEMO_SHAPE = 34897;
        public const int HWPAID_DELETE_FIELD_MEMO = 34898;
        public const int HWPAID_EDIT_FIELD_MEMO = 34899;
        public const int HWPAID_PLUGIN_CREATE_NEW = 34901;
        /// <summary>
        /// Revision marks take 27 consecutive numbers, 34912 to 34938.
        /// </summary>
        public const int HWPAID_INSERT_REVISIONDEF = 34912;
        public const int HWPAID_INSERT_REVISION_SPACE = 34913;
        public const int HWPAID_INSERT_REVISION_LINESEPARATE = 34914;
        public const int HWPAID_INSERT_REVISION_LINEINSERT = 34915;
        public const int HWPAID_INSERT_FIELD_REVISION_CHANGE = 34916;
        public const int HWPAID_INSERT_REVISION_DELETE = 34917;
        public const int HWPAID_INSERT_REVISION_ATTACH = 34918;
        public const int HWPAID_INSERT_REVISION_CLIPPING = 34919;
        public const int HWPAID_INSERT_REVISION_LINELINK = 34920;
        public const int HWPAID_INSERT_REVISION_LINEATTACH = 34921;
        public const int HWPAID_INSERT_REVISION_SAWTOOTH = 34922;
        public const int HWPAID_INSERT_REVISION_THINKING = 34923;
        public const int HWPAID_INSERT_REVISION_PRAISE = 34924;
        public const int HWPAID_INSERT_REVISION_LINE = 34925;
        public const int HWPAID_INSERT_REVISION_SYMBOL = 34926;
        public const int HWPAID_INSERT_REVISION_INSERT = 34927;
        public const int HWPAID_INSERT_REVISION_SIMPLECHANGE = 34928;
        public const int HWPAID_INSERT_REVISION_TRANSFER = 34929;
        public const int HWPAID_INSERT_REVISION_RIGHTMOVE = 34930;
        public const int HWPAID_INSERT_REVISION_HYPERLINK = 34931;
        public const int HWPAID_INSERT_REVISION_LEFTMOVE = 34932;
        public const int HWPAID_INSERT_REVISION_SEGMENTMOVE = 34933;
        public const int HWPAID_INSERT_REVISION_LINETRANSFER = 34934;
        public const int HWPAID_MODIFY_REVISION_HYPERLINK = 34935;
        public const int HWPAID_MODIFY_REVISIONDEF = 34936;
        public const int HWPAID_INSERT_REVISION_TRANSFER_SPLIT = 34937;
        public const int HWPAID_INSERT_REVISION_LINETRANSFER_SPLIT = 34938;
        /// <summary>
        /// 34939 to 34945 continue the revision run without gaps, ending with the two speller
        /// numbers.
        /// </summary>
        public const int HWPAID_MENUEX_IDIOM = 34939;
        public const int HWPAID_IMGTILE_MEMO_STYLE = 34940;
        public const int HWPAID_IMGTILE_GROUP_MEMO_STYLE = 34941;
        public const int HWPAID_MENUEX_INSERT_REVISION = 34942;
        public const int HWPAID_MENUEX_QUICK_PARTS = 34943;
        public const int HWPAID_SPELLER = 34944;
        public const int HWPAID_AUTOSPELL_CHECK = 34945;
        /// <summary>
        /// These HWPAID names reuse the HNCAID numbers 40962, 40964, 40965, 40966 and 40970 from
        /// the common span.
        /// </summary>
        public const int HWPAID_CHANGEROME = 40962;
        public const int HWPAID_CHANGEROME_STRING = 40964;
        public const int HWPAID_CHANGEROMEUSER = 40965;
        public const int HWPAID_CHANGEROMEUSER_INSERT = 40966;
        public const int HWPAID_TWITTER_UPLOAD = 40970;
        /// <summary>
        /// 34976 is in the 349xx range, while the address search beside it reuses 40961 from the
        /// HNCAID common span.
        /// </summary>
        public const int HWPAID_SEARCHFOREIGN = 34976;
        public const int HWPAID_SEARCHADDRESS = 40961;
        /// <summary>
        /// Quick correct takes 34992 to 34996 and the dictionary 35000. The menu entries resume at
        /// 35002, and 35001 is skipped, since the rome string number beside them is 40963.
        /// </summary>
        public const int HWPAID_QUICK_CORRECT = 34992;
        public const int HWPAID_QUICK_CORRECT_DATA = 34993;
        public const int HWPAID_QUICK_CORRECT_CHECK = 34994;
        public const int HWPAID_QUICK_CORRECT_SOUND = 34995;
        public const int HWPAID_QUICK_CORRECT_FLUSHDATA = 34996;
        public const int HWPAID_EXECUTE_DICTIONARY = 35000;
        public const int HWPAID_GETROME_STRING = 40963;
        public const int HWPAID_MENUEX_ROME = 35002;
        public const int HWPAID_MENUEX_SPELLER = 35003;
        public const int HWPAID_MENUEX_QUICK_CORRECT = 35004;
        /// <summary>
        /// Twelve consecutive numbers from 35008 to 35019.
        /// </summary>
        public const int HWPAID_INDEXMARK = 35008;
        public const int HWPAID_MAKE_INDEX = 35009;
        public const int HWPAID_MAKE_CONTENTS = 35010;
        public const int HWPAID_INDEXMARK_MODIFY = 35011;
        public const int HWPAID_INSERT_MARKTITLE = 35012;
        public const int HWPAID_INSERT_HIDETITLE = 35013;
        public const int HWPAID_UPDATE_ALL_CONTENTS = 35014;
        public const int HWPAID_UPDATE_CUR_CONTENTS = 35015;
        public const int HWPAID_MAILMERGE_FIELD = 35016;
        public const int HWPAID_MAILMERGE_INSERT = 35017;
        public const int HWPAID_MAILMERGE_MODIFY = 35018;
        public const int HWPAID_MAILMERGE_GENERATE = 35019;
        /// <summary>
        /// Presentation takes 35024 to 35027. The PRSNT set starts at 35040, where BEGIN equals
        /// NEXT_PAGE, and has no END marker; it skips 35054 between FREEDRAW_CLEAR and MENU_AUTO.
        /// </summary>
        public const int HWPAID_PRESENTATION = 35024;
        public const int HWPAID_PRESENTATION_SETUP = 35025;
        public const int HWPAID_PRESENTATION_DELETE = 35026;
        public const int HWPAID_PRESENTATION_RANGE = 35027;
        public const int HWPAID_PRSNT_BEGIN = 35040;
        public const int HWPAID_PRSNT_NEXT_PAGE = 35040;
        public const int HWPAID_PRSNT_PREV_PAGE = 35041;
        public const int HWPAID_PRSNT_FIRST_PAGE = 35042;
        public const int HWPAID_PRSNT_LAST_PAGE = 35043;
        public const int HWPAID_PRSNT_FREEDRAW = 35044;
        public const int HWPAID_PRSNT_FREEDRAW_ERASE = 35045;
        public const int HWPAID_PRSNT_FREEDRAW_COLOR = 35046;
        public const int HWPAID_PRSNT_CLOSE = 35047;
        public const int HWPAID_PRSNT_SCROLL_MODE = 35048;
        public const int HWPAID_PRSNT_ZOOM_MODE = 35049;
        public const int HWPAID_PRSNT_MOVE_PAGE = 35050;
        public const int HWPAID_PRSNT_MOVE_MONITOR = 35051;
        public const int HWPAID_PRSNT_PAGE_MODE = 35052;
        public const int HWPAID_PRSNT_FREEDRAW_CLEAR = 35053;
        public const int HWPAID_PRSNT_MENU_AUTO = 35055;
        public const int HWPAID_PRSNT_MENU_HIDE = 35056;
        public const int HWPAID_PRSNT_MENU_SHOW = 35057;
        /// <summary>
        /// These entries are spaced unevenly: 35072, 35073, 35077, 35080 and then 35088 to 35090.
        /// </summary>
        public const int HWPAID_CALCULATE_SUM = 35072;
        public const int HWPAID_CALCULATE_AVERAGE = 35073;
        public const int HWPAID_MENUEX_CALCULATE_BLOCK = 35077;
        public const int HWPAID_SORT = 35080;
        public const int HWPAID_PREFERENCE = 35088;
        public const int HWPAID_CAPTURE_BEGIN = 35089;
        public const int HWPAID_CAPTURE_END = 35090;
        /// <summary>
        /// 35104 to 35107 are consecutive, followed by 35120 and 35121.
        /// </summary>
        public const int HWPAID_HIM_AUTOCHANGERUN = 35104;
        public const int HWPAID_HIM_AUTOCHANGEHANGUL = 35105;
        public const int HWPAID_HIM_MANUALCHANGERUN = 35106;
        public const int HWPAID_SCAN_HFT_FONTS = 35107;
        public const int HWPAID_JAJUN = 35120;
        public const int HWPAID_HANGUL_THESAURUS = 35121;
        /// <summary>
        /// PLAY1 to PLAY11 are 35152 + n, for example 35152 + 11 = 35163. The script macro set
        /// below uses the same layout 1280 higher: 35136 + 1280 = 36416 for define and 35153 + 1280
        /// = 36433 for PLAY1.
        /// </summary>
        public const int HWPAID_MACRO_DEFINE = 35136;
        public const int HWPAID_MENUEX_MACRO = 35137;
        public const int HWPAID_MACRO_REPEAT_DIALOG = 35141;
        public const int HWPAID_MACRO_REPEAT = 35142;
        public const int HWPAID_MACRO_PAUSE = 35143;
        public const int HWPAID_MACRO_STOP = 35144;
        public const int HWPAID_MACRO_PLAY1 = 35153;
        public const int HWPAID_MACRO_PLAY2 = 35154;
        public const int HWPAID_MACRO_PLAY3 = 35155;
        public const int HWPAID_MACRO_PLAY4 = 35156;
        public const int HWPAID_MACRO_PLAY5 = 35157;
        public const int HWPAID_MACRO_PLAY6 = 35158;
        public const int HWPAID_MACRO_PLAY7 = 35159;
        public const int HWPAID_MACRO_PLAY8 = 35160;
        public const int HWPAID_MACRO_PLAY9 = 35161;
        public const int HWPAID_MACRO_PLAY10 = 35162;
        public const int HWPAID_MACRO_PLAY11 = 35163;
        /// <summary>
        /// Labels run from 35168 to 35177 with 35173 and 35174 skipped; the bibliography entries
        /// continue from 35178 to 35182.
        /// </summary>
        public const int HWPAID_LABEL_ADD = 35168;
        public const int HWPAID_LABEL_TEMPLATE = 35169;
        public const int HWPAID_QUICK_COMMAND_CHECK = 35170;
        public const int HWPAID_MANUSCRIPT_TEMPLATE = 35171;
        public const int HWPAID_QUICK_COMMAND_MERGE = 35172;
        public const int HWPAID_MENUEX_INPUT_HELPER = 35175;
        public const int HWPAID_MENUEX_LABEL = 35176;
        public const int HWPAID_MENUEX_KEYBOARD = 35177;
        public const int HWPAID_INSERT_FIELD_CITATION = 35178;
        public const int HWPAID_UPDATE_FIELD_BIBLIOGRAPHY = 35179;
        public const int HWPAID_EDIT_FIELD_BIBLIOGRAPHY = 35180;
        public const int HWPAID_ADD_FIELD_BIBLIOGRAPHY = 35181;
        public const int HWPAID_INSERT_FIELD_BIBLIOGRAPHY = 35182;
        /// <summary>
        /// The single connect lines use three shapes times three arrow styles: the number is 35185
        /// + 3 × shape + arrow, with shape 0 straight, 1 stroke, 2 arc and arrow 0 none, 1 one way,
        /// 2 both. For stroke with both arrows, 35185 + 3 + 2 = 35190.
        /// </summary>
        public const int HWPAID_MENUEX_CONNECTLINE = 35184;
        public const int HWPAID_INSERT_CONNECTLINE_STRAIGHT_NOARROW = 35185;
        public const int HWPAID_INSERT_CONNECTLINE_STRAIGHT_ONEWAY = 35186;
        public const int HWPAID_INSERT_CONNECTLINE_STRAIGHT_BOTH = 35187;
        public const int HWPAID_INSERT_CONNECTLINE_STROKE_NOARROW = 35188;
        public const int HWPAID_INSERT_CONNECTLINE_STROKE_ONEWAY = 35189;
        public const int HWPAID_INSERT_CONNECTLINE_STROKE_BOTH = 35190;
        public const int HWPAID_INSERT_CONNECTLINE_ARC_NOARROW = 35191;
        public const int HWPAID_INSERT_CONNECTLINE_ARC_ONEWAY = 35192;
        public const int HWPAID_INSERT_CONNECTLINE_ARC_BOTH = 35193;
        /// <summary>
        /// Each multi variant is its single connect line plus 15, for example 35185 + 15 = 35200
        /// and 35193 + 15 = 35208.
        /// </summary>
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_NOARROW = 35200;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_ONEWAY = 35201;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_BOTH = 35202;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_NOARROW = 35203;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_ONEWAY = 35204;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_BOTH = 35205;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_ARC_NOARROW = 35206;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_ARC_ONEWAY = 35207;
        public const int HWPAID_INSERT_CONNECTLINE_MULTI_ARC_BOTH = 35208;
        /// <summary>
        /// Private info uses 35216 to 35221, then continues at 35222 after four document auth
        /// numbers, 36490 to 36493, that are declared in between.
        /// </summary>
        public const int HWPAID_PRIVATE_INFO_CHANGE_PASSWORD = 35216;
        public const int HWPAID_SEARCH_PRIVATE_INFO = 35217;
        public const int HWPAID_MARK_PRIVATE_INFO = 35218;
        public const int HWPAID_DELETE_PRIVATE_INFO_MARK = 35219;
        public const int HWPAID_PRIVATE_INFO_SET_PASSWORD = 35220;
        public const int HWPAID_MENUEX_PRIVATE_INFO_SECURITY = 35221;
        public const int HWPAID_DOC_AUTH_REGISTER = 36490;
        public const int HWPAID_DOC_AUTH_CHECK = 36491;
        public const int HWPAID_DOC_AUTH_UPDATE = 36492;
        public const int HWPAID_DOC_AUTH_HISTORY = 36493;
        /// <summary>
        /// From 35222 the run goes on to 35232, skipping 35230, and resumes at 35242 to 35244.
        /// </summary>
        public const int HWPAID_FILE_SAVE_OPTION = 35222;
        public const int HWPAID_CHANGEROME_TO_GENERAL = 35223;
        public const int HWPAID_CHANGEROME_TO_ADDRESS = 35224;
        public const int HWPAID_CHANGEROME_TO_NAME = 35225;
        public const int HWPAID_CHANGEROME_TO_HANGUL = 35226;
        public const int HWPAID_SEARCH_PRIVATE_INFO_EX = 35227;
        public const int HWPAID_REPLACE_PRIVATE_INFO_DLG = 35228;
        public const int HWPAID_REPLACE_PRIVATE_INFO = 35229;
        public const int HWPAID_DELETE_PRIVATE_INFO_MARK_AT_CURRENT_POS = 35231;
        public const int HWPAID_FILE_SAVE_AS_PDF_OPTION = 35232;
        public const int HWPAID_REGISTER_PRIVATE_INFO = 35242;
        public const int HWPAID_FIND_PRIVATE_INFO = 35243;
        public const int HWPAID_PROTECT_PRIVATE_INFO = 35244;
        /// <summary>
        /// Holds 35246, while HNCAID_DOCUMENT_SECURITY holds 40996, so the two names for this
        /// command do not share a number.
        /// </summary>
        public const int HWPAID_DOCUMENT_SECURITY = 35246;
        /// <summary>
        /// Online and netffice numbers take 35248 to 35257; the account entry beside them reuses
        /// 40992 from the HNCAID common span.
        /// </summary>
        public const int HWPAID_ONLINE_OPTION_FAX_SEND = 35248;
        public const int HWPAID_ONLINE_OPTION_FAX_CONFIRM = 35249;
        public const int HWPAID_ONLINE_OPTION_FORMS_DOWNLOAD = 35250;
        public const int HWPAID_MENUEX_ONLINE_OPTION_FAX_SEND = 35251;
        public const int HWPAID_ONLINE_OPTION_MELLEVAN = 35252;
        public const int HWPAID_ONLINE_OPTION_MELLEVAN_SHARE = 35253;
        public const int HWPAID_ONLINE_OPTION_MELLEVAN_LOGINOUT = 35254;
        public const int HWPAID_NETFFICE_MENUEX = 35255;
        public const int HWPAID_NETFFICE_ADD_SERVICE = 35256;
        public const int HWPAID_NETFFICE_LOGINOUT = 35257;
        public const int HWPAID_NETFFICE_MANAGE_ACCOUNT = 40992;
        /// <summary>
        /// Braille takes 35264 to 35266, account and authentication 35280 and 35281, and the post
        /// group 35296 to 35301.
        /// </summary>
        public const int HWPAID_BRAILLE_CONVERT = 35264;
        public const int HWPAID_BRAILLE_CONVERT_SELECTED = 35265;
        public const int HWPAID_BRAILLE_SETTING = 35266;
        public const int HWPAID_TOOL_CONFIG_ACCOUNT = 35280;
        public const int HWPAID_VFS_AUTHENTICATION = 35281;
        public const int HWPAID_EPOST_GROUP = 35296;
        public const int HWPAID_EPOST_SEND_EGREENMAIL = 35297;
        public const int HWPAID_EPOST_SHOW_SAMPLE = 35298;
        public const int HWPAID_EPOST_GUIDE_EGREENMAIL = 35299;
        public const int HWPAID_EPOST_INTERNETMAIL = 35300;
        public const int HWPAID_EPOST_SEND_CUSTOMIZEDLETTER = 35301;
        public const int HWPAID_CHANGE_GLOBAL_SETTING = 40993;
        /// <summary>
        /// The run resumes at 35302 to 35305, right after the post group, with the global setting
        /// entry before it reusing 40993.
        /// </summary>
        public const int HWPAID_TEXTTO3D = 35302;
        public const int HWPAID_SENTENCE_DECORATE = 35303;
        public const int HWPAID_SMARTSEARCH = 35304;
        public const int HWPAID_SMARTSEARCHMODE = 35305;
        /// <summary>
        /// Table commands start at 35456 and run without gaps to 35481, except that 35528, 35529,
        /// 53764 and 54080 are declared among them.
        /// </summary>
        public const int HWPAID_TABLE_CREATE_NEW = 35456;
        public const int HWPAID_TABLE_CREATE_ROW_COL = 54080;
        public const int HWPAID_TABLE_STRING_TO_TABLE = 35457;
        public const int HWPAID_TABLE_TABLE_TO_STRING = 35458;
        public const int HWPAID_TABLE_SPLIT_TABLE = 35459;
        public const int HWPAID_TABLE_MERGE_TABLE = 35460;
        public const int HWPAID_TABLE_CELL_EDIT = 35461;
        public const int HWPAID_TABLE_CELL_SHAPE = 35462;
        public const int HWPAID_TABLE_CELL_SHAPE_VERT_CENTER = 35463;
        public const int HWPAID_TABLE_CELL_SHAPE_DIAGONAL = 35464;
        public const int HWPAID_TABLE_CELL_SHAPE_FILL_COLOR = 35465;
        public const int HWPAID_TABLE_LINETYPE = 53764;
        public const int HWPAID_TABLE_MAKE_CELL_WIDTH_SAME = 35466;
        public const int HWPAID_TABLE_MAKE_CELL_HEIGHT_SAME = 35467;
        public const int HWPAID_TABLE_SPLIT_CELL = 35468;
        /// <summary>
        /// These two split numbers are 35528 and 35529, well away from HWPAID_TABLE_SPLIT_CELL
        /// (35468).
        /// </summary>
        public const int HWPAID_TABLE_CELL_SPLIT_ROW2 = 35528;
        public const int HWPAID_TABLE_CELL_SPLIT_COL2 = 35529;
        public const int HWPAID_TABLE_MERGE_CELL = 35469;
        public const int HWPAID_TABLE_INSERT_ROW_COLUMN = 35470;
        public const int HWPAID_TABLE_INSERT_LEFT_COLUMN = 35471;
        public const int HWPAID_TABLE_INSERT_RIGHT_COLUMN = 35472;
        public const int HWPAID_TABLE_INSERT_UPPER_ROW = 35473;
        public const int HWPAID_TABLE_INSERT_LOWER_ROW = 35474;
        public const int HWPAID_TABLE_DELETE_ROW_COLUMN = 35475;
        public const int HWPAID_TABLE_DELETE_COLUMN = 35476;
        public const int HWPAID_TABLE_DELETE_ROW = 35477;
        public const int HWPAID_MENUEX_TABLE_MERGE_SPLIT = 35478;
        public const int HWPAID_MENUEX_TABLE_CELL_SPLIT = 35479;
        public const int HWPAID_MENUEX_TABLE_DELETE = 35480;
        public const int HWPAID_MENUEX_TABLE_MAKE_CELL_SAME = 35481;
        /// <summary>
        /// Auto fill takes 35488 to 35491, the draw pen 35504 and 35505, and cell line sides 35512
        /// to 35514.
        /// </summary>
        public const int HWPAID_TABLE_AUTO_FILL = 35488;
        public const int HWPAID_TABLE_AUTO_FILL_DLG = 35489;
        public const int HWPAID_USER_AUTO_FILL = 35490;
        public const int HWPAID_AUTO_FILL_LIST = 35491;
        public const int HWPAID_TABLE_AUTO_DRAW_PEN = 35504;
        public const int HWPAID_TABLE_AUTO_DRAW_ERASER = 35505;
        public const int HWPAID_TABLE_CELL_SHAPE_LINE_ALL_SIDE = 35512;
        public const int HWPAID_TABLE_CELL_SHAPE_LINE_OUTER_SIDE = 35513;
        public const int HWPAID_TABLE_CELL_SHAPE_LINE_INNER_SIDE = 35514;
        /// <summary>
        /// Vertical alignment and diagonals fill 35520 to 35527 without gaps. The shade decrease at
        /// 35544 is far from its increase at 35527.
        /// </summary>
        public const int HWPAID_TABLE_VALIGN_TOP = 35520;
        public const int HWPAID_TABLE_VALIGN_CENTER = 35521;
        public const int HWPAID_TABLE_VALIGN_BOTTOM = 35522;
        public const int HWPAID_TABLE_CELL_DIAGONAL_NULL = 35523;
        public const int HWPAID_TABLE_CELL_DIAGONAL_SLASH = 35524;
        public const int HWPAID_TABLE_CELL_DIAGONAL_BACKSLASH = 35525;
        public const int HWPAID_TABLE_CELL_DIAGONAL_CROSS = 35526;
        public const int HWPAID_TABLE_CELL_SHADE_INC = 35527;
        public const int HWPAID_TABLE_CELL_SHADE_DEC = 35544;
        /// <summary>
        /// Each formula kind has a horizontal number followed by a vertical one: SUM 35530 and
        /// 35531, AVG 35532 and 35533, PRO 35534 and 35535. The AUTO variants at 35546 to 35548
        /// keep the order SUM, AVG, PRO.
        /// </summary>
        public const int HWPAID_TABLE_FORMULA_SUM_HOR = 35530;
        public const int HWPAID_TABLE_FORMULA_SUM_VER = 35531;
        public const int HWPAID_TABLE_FORMULA_AVG_HOR = 35532;
        public const int HWPAID_TABLE_FORMULA_AVG_VER = 35533;
        public const int HWPAID_TABLE_FORMULA_PRO_HOR = 35534;
        public const int HWPAID_TABLE_FORMULA_PRO_VER = 35535;
        public const int HWPAID_TABLE_TEMPLATE = 35536;
        public const int HWPAID_INSERT_CHART = 35537;
        public const int HWPAID_TABLE_FORMULA = 35538;
        public const int HWPAID_TABLE_APPEND_ROW = 35539;
        public const int HWPAID_INSERT_SOUND = 35540;
        public const int HWPAID_INSERT_FLASH = 35541;
        public const int HWPAID_INSERT_MOVIE = 35542;
        public const int HWPAID_TABLE_SUBTRACT_ROW = 35543;
        public const int HWPAID_INSERT_WEBBROWSER = 35545;
        public const int HWPAID_TABLE_FORMULA_SUM_AUTO = 35546;
        public const int HWPAID_TABLE_FORMULA_AVG_AUTO = 35547;
        public const int HWPAID_TABLE_FORMULA_PRO_AUTO = 35548;
        public const int HWPAID_TABLE_SWAP = 35552;
        public const int HWPAID_TABLE_INSERT_COMMA = 35553;
        public const int HWPAID_TABLE_DELETE_COMMA = 35554;
        public const int HWPAID_MENUEX_TABLE_FORMULA = 35555;
        public const int HWPAID_MENUEX_TABLE_INSERT_COMMA = 35556;
        /// <summary>
        /// Break options take 35568 to 35570 and cell block options 35584 to 35588.
        /// </summary>
        public const int HWPAID_TABLE_BREAK_NONE = 35568;
        public const int HWPAID_TABLE_BREAK_TABLE = 35569;
        public const int HWPAID_TABLE_BREAK_CELL = 35570;
        public const int HWPAID_TABLE_CELL_BLOCK = 35584;
        public const int HWPAID_TABLE_CELL_BLOCK_STRICT = 35585;
        public const int HWPAID_TABLE_CELL_BLOCK_STRICT_ABS = 35586;
        public const int HWPAID_TABLE_CELL_BLOCK_ROW = 35587;
        public const int HWPAID_TABLE_CELL_BLOCK_COL = 35588;
        /// <summary>
        /// Cell moves take nine consecutive numbers, 35600 to 35608.
        /// </summary>
        public const int HWPAID_TABLE_MOVE_LEFT_CELL = 35600;
        public const int HWPAID_TABLE_MOVE_RIGHT_CELL = 35601;
        public const int HWPAID_TABLE_MOVE_UPPER_CELL = 35602;
        public const int HWPAID_TABLE_MOVE_LOWER_CELL = 35603;
        public const int HWPAID_TABLE_MOVE_COL_BEGIN = 35604;
        public const int HWPAID_TABLE_MOVE_COL_END = 35605;
        public const int HWPAID_TABLE_MOVE_PAGE_DOWN = 35606;
        public const int HWPAID_TABLE_MOVE_PAGE_UP = 35607;
        public const int HWPAID_TABLE_MOVE_RIGHT_CELL_APPEND = 35608;
        /// <summary>
        /// Resize comes in three groups of four, each in the order left, right, up, down, starting
        /// at 35616, 35620 and 35624. For CELL_UP, 35616 + 4 + 2 = 35622.
        /// </summary>
        public const int HWPAID_TABLE_RESIZE_LEFT = 35616;
        public const int HWPAID_TABLE_RESIZE_RIGHT = 35617;
        public const int HWPAID_TABLE_RESIZE_UP = 35618;
        public const int HWPAID_TABLE_RESIZE_DOWN = 35619;
        public const int HWPAID_TABLE_RESIZE_CELL_LEFT = 35620;
        public const int HWPAID_TABLE_RESIZE_CELL_RIGHT = 35621;
        public const int HWPAID_TABLE_RESIZE_CELL_UP = 35622;
        public const int HWPAID_TABLE_RESIZE_CELL_DOWN = 35623;
        public const int HWPAID_TABLE_RESIZE_LINE_LEFT = 35624;
        public const int HWPAID_TABLE_RESIZE_LINE_RIGHT = 35625;
        public const int HWPAID_TABLE_RESIZE_LINE_UP = 35626;
        public const int HWPAID_TABLE_RESIZE_LINE_DOWN = 35627;
        /// <summary>
        /// Property is 35628, and the border and fill numbers take 35632 to 35638.
        /// </summary>
        public const int HWPAID_TABLE_PROPERTY = 35628;
        public const int HWPAID_TABLE_CELL_BORDER_FILL = 35632;
        public const int HWPAID_TABLE_CELL_BORDER = 35633;
        public const int HWPAID_TABLE_CELL_FILL = 35634;
        public const int HWPAID_TABLE_CELL_ZONE_BORDER_FILL = 35635;
        public const int HWPAID_TABLE_CELL_ZONE_BORDER = 35636;
        public const int HWPAID_TABLE_CELL_ZONE_FILL = 35637;
        public const int HWPAID_TABLE_DELETE_CELL = 35638;
        /// <summary>
        /// Equation takes 35648 to 35651 and text art 35664 to 35668.
        /// </summary>
        public const int HWPAID_EQUATION_CREATE_NEW = 35648;
        public const int HWPAID_EQUATION_MODIFY = 35649;
        public const int HWPAID_EQUATION_PROPERTY = 35650;
        public const int HWPAID_IMGTILE_GROUP_EQUATION = 35651;
        public const int HWPAID_TEXTART_CREATE_NEW = 35664;
        public const int HWPAID_TEXTART_MODIFY = 35665;
        public const int HWPAID_TEXTART_SHAPE = 35666;
        public const int HWPAID_TEXTART_ALIGN = 35667;
        public const int HWPAID_TEXTART_SHADOW = 35668;
        /// <summary>
        /// The EX resize group follows the same left, right, up, down order at 35669 to 35672,
        /// right after the text art numbers.
        /// </summary>
        public const int HWPAID_TABLE_RESIZE_EX_LEFT = 35669;
        public const int HWPAID_TABLE_RESIZE_EX_RIGHT = 35670;
        public const int HWPAID_TABLE_RESIZE_EX_UP = 35671;
        public const int HWPAID_TABLE_RESIZE_EX_DOWN = 35672;
        /// <summary>
        /// Cell alignment is laid out three by three: the number is 35680 + 3 × horizontal +
        /// vertical, with left, center, right as 0 to 2 and top, center, bottom as 0 to 2. For
        /// CENTER_BOTTOM, 35680 + 3 + 2 = 35685.
        /// </summary>
        public const int HWPAID_TABLE_CELL_ALIGN_LEFT_TOP = 35680;
        public const int HWPAID_TABLE_CELL_ALIGN_LEFT_CENTER = 35681;
        public const int HWPAID_TABLE_CELL_ALIGN_LEFT_BOTTOM = 35682;
        public const int HWPAID_TABLE_CELL_ALIGN_CENTER_TOP = 35683;
        public const int HWPAID_TABLE_CELL_ALIGN_CENTER_CENTER = 35684;
        public const int HWPAID_TABLE_CELL_ALIGN_CENTER_BOTTOM = 35685;
        public const int HWPAID_TABLE_CELL_ALIGN_RIGHT_TOP = 35686;
        public const int HWPAID_TABLE_CELL_ALIGN_RIGHT_CENTER = 35687;
        public const int HWPAID_TABLE_CELL_ALIGN_RIGHT_BOTTOM = 35688;
        /// <summary>
        /// From 35689 the numbers run without gaps to 35711, ending with the text direction
        /// entries.
        /// </summary>
        public const int HWPAID_TABLE_CELL_VALIGN_TYPE = 35689;
        public const int HWPAID_TABLE_CELL_HALIGN_TYPE = 35690;
        public const int HWPAID_TABLE_CELL_HALIGN_JUSTIFY = 35691;
        public const int HWPAID_TABLE_CELL_HALIGN_LEFT = 35692;
        public const int HWPAID_TABLE_CELL_HALIGN_CENTER = 35693;
        public const int HWPAID_TABLE_CELL_HALIGN_RIGHT = 35694;
        public const int HWPAID_TABLE_CELL_BORDER_TYPE = 35695;
        public const int HWPAID_TABLE_CELL_BORDER_OUTSIDE = 35696;
        public const int HWPAID_TABLE_CELL_BORDER_ALL = 35697;
        public const int HWPAID_TABLE_CELL_BORDER_INSIDE = 35698;
        public const int HWPAID_TABLE_CELL_BORDER_NO = 35699;
        public const int HWPAID_TABLE_CELL_BORDER_TOP = 35700;
        public const int HWPAID_TABLE_CELL_BORDER_BOTTOM = 35701;
        public const int HWPAID_TABLE_CELL_BORDER_LEFT = 35702;
        public const int HWPAID_TABLE_CELL_BORDER_RIGHT = 35703;
        public const int HWPAID_TABLE_CELL_BORDER_INSIDE_HORZ = 35704;
        public const int HWPAID_TABLE_CELL_BORDER_INSIDE_VERT = 35705;
        public const int HWPAID_TABLE_CELL_BORDER_DIAGONAL_DOWN = 35706;
        public const int HWPAID_TABLE_CELL_BORDER_DIAGONAL_UP = 35707;
        public const int HWPAID_TABLE_CELL_TOGGLE_DIRECTION = 35708;
        public const int HWPAID_TABLE_CELL_TEXT_VERT = 35709;
        public const int HWPAID_TABLE_CELL_TEXT_VERT_ALL = 35710;
        public const int HWPAID_TABLE_CELL_TEXT_HORZ = 35711;
        /// <summary>
        /// The pen style entries are 53765 to 53768, continuing from HWPAID_TABLE_LINETYPE (53764).
        /// </summary>
        public const int HWPAID_TABLE_AUTO_DRAW_PEN_STYLE = 53765;
        public const int HWPAID_TABLE_AUTO_DRAW_PEN_STYLE_WIDTH_DLG = 53766;
        public const int HWPAID_TABLE_AUTO_DRAW_PEN_WIDTH = 53767;
        public const int HWPAID_TABLE_AUTO_DRAW_PEN_COLOR = 53768;
        public const int HWPAID_IMGTILE_GROUP_TABLE_CELL_BORDER_TYPE = 53786;
        public const int HWPAID_TBOX_IMGTILE_GROUP_TABLE_CELL_BORDER_TYPE = 53787;
        /// <summary>
        /// From 54080 (HWPAID_TABLE_CREATE_ROW_COL) the numbers run without gaps through 54143, 64
        /// values, so this block fills one whole stretch of 64.
        /// </summary>
        public const int HWPAID_IMGTILE_TEXTART_STYLE = 54081;
        public const int HWPAID_IMGTILE_GROUP_TEXTART_STYLE = 54082;
        public const int HWPAID_TABLE_TREAT_AS_CHAR = 54083;
        public const int HWPAID_IMGTILE_GROUP_TEXTART = 54084;
        public const int HWPAID_TBOX_TABLE_TEMPLATE_INIT = 54085;
        public const int HWPAID_IMGTILE_TABLE_STYLE = 54086;
        public const int HWPAID_IMGTILE_GROUP_TABLE_STYLE = 54087;
        public const int HWPAID_TABLE_STYLE_OPT_BORDER = 54088;
        public const int HWPAID_TABLE_STYLE_OPT_ALIGN = 54089;
        public const int HWPAID_TABLE_STYLE_OPT_CELL = 54090;
        public const int HWPAID_TABLE_STYLE_OPT_GREYSCALE = 54091;
        public const int HWPAID_TABLE_STYLE_OPT_TITLE_ROW = 54092;
        public const int HWPAID_TABLE_STYLE_OPT_END_ROW = 54093;
        public const int HWPAID_TABLE_STYLE_OPT_LEFT_COL = 54094;
        public const int HWPAID_TABLE_STYLE_OPT_RIGHT_COL = 54095;
        public const int HWPAID_MENUEX_TABLE_STYLE_OPT = 54096;
        public const int HWPAID_IMGTILE_GROUP_TABLE_MARGIN = 54097;
        public const int HWPAID_IMGTILE_GROUP_CELL_SHADE = 54098;
        public const int HWPAID_TABLE_CELL_HEIGHT = 54099;
        public const int HWPAID_TABLE_CELL_WIDTH = 54100;
        public const int HWPAID_TABLE_CELL_LINE_STYLE = 54101;
        public const int HWPAID_TABLE_CELL_LINE_WIDTH = 54102;
        public const int HWPAID_IMGTILE_GROUP_HORZBARTYPE_CHART = 54103;
        public const int HWPAID_IMGTILE_GROUP_VERTBARTYPE_CHART = 54104;
        public const int HWPAID_IMGTILE_GROUP_RANGETYPE_CHART = 54105;
        public const int HWPAID_IMGTILE_GROUP_CIRCLETYPE_CHART = 54106;
        public const int HWPAID_IMGTILE_GROUP_SCATTERTYPE_CHART = 54107;
        public const int HWPAID_IMGTILE_GROUP_ETCTYPE_CHART = 54108;
        public const int HWPAID_CHART_SHAPE = 54109;
        public const int HWPAID_CHART_DATA = 54110;
        public const int HWPAID_CHART_COLUMN = 54111;
        public const int HWPAID_CHART_ROW = 54112;
        public const int HWPAID_IMGTILE_GROUP_CHART_TYPE = 54113;
        public const int HWPAID_IMGTILE_GROUP_CHART_COLOR = 54114;
        public const int HWPAID_CHART_FORM = 54115;
        public const int HWPAID_IMGTILE_GROUP_CHART_MAIN_BG_STYLE = 54116;
        public const int HWPAID_MENUEX_CHART_SERIES = 54117;
        public const int HWPAID_CHART_SERIES = 54118;
        public const int HWPAID_CHART_SERIES_LABEL = 54119;
        public const int HWPAID_CHART_DATA_POINT = 54120;
        public const int HWPAID_CHART_DATA_POINT_LABEL = 54121;
        public const int HWPAID_MENUEX_CHART_AXIS = 54122;
        public const int HWPAID_CHART_AXIS = 54123;
        public const int HWPAID_CHART_AXIS_LABEL = 54124;
        public const int HWPAID_CHART_AXIS_TITLE = 54125;
        /// <summary>
        /// Remark and title use the same seven-step layout, show/hide, top, bottom, left center,
        /// right center, hide and base. Each title number is its remark number plus 7, for example
        /// 54131 + 7 = 54138 for hide.
        /// </summary>
        public const int HWPAID_CHART_REMARK_SHOWHIDE = 54126;
        public const int HWPAID_CHART_REMARK_TOP = 54127;
        public const int HWPAID_CHART_REMARK_BOTTOM = 54128;
        public const int HWPAID_CHART_REMARK_LEFT_CENTER = 54129;
        public const int HWPAID_CHART_REMARK_RIGHT_CENTER = 54130;
        public const int HWPAID_CHART_REMARK_HIDE = 54131;
        public const int HWPAID_CHART_REMARK = 54132;
        public const int HWPAID_CHART_TITLE_SHOWHIDE = 54133;
        public const int HWPAID_CHART_TITLE_TOP = 54134;
        public const int HWPAID_CHART_TITLE_BOTTOM = 54135;
        public const int HWPAID_CHART_TITLE_LEFT_CENTER = 54136;
        public const int HWPAID_CHART_TITLE_RIGHT_CENTER = 54137;
        public const int HWPAID_CHART_TITLE_HIDE = 54138;
        public const int HWPAID_CHART_TITLE = 54139;
        public const int HWPAID_IMGTILE_CHART_STYLE = 54140;
        public const int HWPAID_IMGTILE_GROUP_CHART_STYLE = 54141;
        public const int HWPAID_TABLE_STYLE_OPT_DEFAULT = 54142;
        public const int HWPAID_MENUEX_TABLE_AUTO_FILL = 54143;
        /// <summary>
        /// 53712 to 53725 are consecutive; the run skips 53726 and continues at 53727.
        /// </summary>
        public const int HWPAID_IMGTILE_GROUP_CHART_BG_STYLE = 53712;
        public const int HWPAID_NONE_CHART_BG = 53713;
        public const int HWPAID_MODIFY_CHART_BG = 53714;
        public const int HWPAID_NONE_TABLE_CELL_SHADE = 53715;
        public const int HWPAID_MODIFY_TABLE_CELL_SHADE = 53716;
        public const int HWPAID_CHART_WIZARD = 53717;
        public const int HWPAID_NONE_CHART_MAIN_BG = 53718;
        public const int HWPAID_MODIFY_CHART_MAIN_BG = 53719;
        public const int HWPAID_IMGTILE_GROUP_TEXTART_SHAPE = 53720;
        public const int HWPAID_TEXTART_SHADOW_COLOR = 53721;
        public const int HWPAID_NONE_TEXTART_SHADOW = 53722;
        public const int HWPAID_EDIT_CHART_DATA = 53723;
        public const int HWPAID_SHAPE_OBJECT_FILL_NONE = 53724;
        public const int HWPAID_TABLE_CELL_SHAPE_FILL_NONE = 53725;
        public const int HWPAID_SHAPE_OBJECT_LINE_STYLE_NONE = 53727;
        /// <summary>
        /// Window commands mostly sit in 54144 to 54170, but cascade, tile horizontal, tile
        /// vertical and minimize all reuse 23348, 23346, 23347 and 23349 from the HNCAID window
        /// arrange names.
        /// </summary>
        public const int HWPAID_WINDOW_ALIGN_TILE = 54144;
        public const int HWPAID_WINDOW_ALIGN_CASCADE = 23348;
        public const int HWPAID_WINDOW_NEW = 54146;
        public const int HWPAID_WINDOW_ALIGN_TILE_HORZ = 23346;
        public const int HWPAID_WINDOW_ALIGN_TILE_VERT = 23347;
        public const int HWPAID_WINDOW_MINIMIZE_ALL = 23349;
        public const int HWPAID_WINDOW_SPLIT_MAIN_ACTIVE = 54150;
        public const int HWPAID_WINDOW_SPLIT_MEMO_OPEN = 54151;
        public const int HWPAID_WINDOW_SPLIT_MEMO_CLOSE = 54152;
        public const int HWPAID_WINDOW_SPLIT_MEMO = 54153;
        public const int HWPAID_WINDOW_SPLIT_VERT = 54162;
        public const int HWPAID_WINDOW_SPLIT_HORZ = 54163;
        public const int HWPAID_WINDOW_SPLIT_ALL = 54164;
        public const int HWPAID_WINDOW_NOSPLIT = 54165;
        /// <summary>
        /// 54160 and 54161 are declared after the split numbers 54162 to 54165, although they are
        /// smaller.
        /// </summary>
        public const int HWPAID_WINDOW_TO_NEXT = 54160;
        public const int HWPAID_WINDOW_SWITCH = 54161;
        /// <summary>
        /// A 96-number span from 54176 to 54271 counting both ends; no other name here falls inside
        /// it.
        /// </summary>
        public const int HWPAID_WINDOW_LIST = 54176;
        public const int HWPAID_WINDOW_LIST_END = 54271;
        public const int HWPAID_FRAME_PREV_TAB = 54166;
        public const int HWPAID_FRAME_NEXT_TAB = 54167;
        public const int HWPAID_FRAME_NEXT_PANE = 54168;
        public const int HWPAID_MENUEX_WINDOW_LIST = 54169;
        public const int HWPAID_MENUEX_WINDOW_ALIGN = 54170;
        /// <summary>
        /// Shape object numbers start at 35712. The footnote numbers 35840 to 35844 lie among them,
        /// so a span check over the shape numbers can also match footnote commands.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_CREATE_LINE = 35712;
        public const int HWPAID_SHAPE_OBJECT_CREATE_RECTANGLE = 35713;
        public const int HWPAID_SHAPE_OBJECT_CREATE_ELLIPSE = 35714;
        public const int HWPAID_SHAPE_OBJECT_CREATE_ARC = 35715;
        public const int HWPAID_SHAPE_OBJECT_CREATE_POLYGON = 35716;
        public const int HWPAID_SHAPE_OBJECT_CREATE_STROKE_LINES = 35717;
        public const int HWPAID_SHAPE_OBJECT_CREATE_CURVE = 35718;
        public const int HWPAID_SHAPE_OBJECT_CREATE_FREE_DRAWING = 35719;
        public const int HWPAID_SHAPE_OBJECT_SELECT = 35720;
        public const int HWPAID_SHAPE_OBJECT_GROUP = 35721;
        public const int HWPAID_SHAPE_OBJECT_UNGROUP = 35722;
        /// <summary>
        /// Stacking order takes 35723 to 35726 and text wrapping 35727 to 35733.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_BRING_TO_FRONT = 35723;
        public const int HWPAID_SHAPE_OBJECT_SEND_TO_BACK = 35724;
        public const int HWPAID_SHAPE_OBJECT_BRING_FORWARD = 35725;
        public const int HWPAID_SHAPE_OBJECT_SEND_BACK = 35726;
        public const int HWPAID_SHAPE_OBJECT_BRING_IN_FRONT_OF_TEXT = 35727;
        public const int HWPAID_SHAPE_OBJECT_SEND_BEHIND_TEXT = 35728;
        public const int HWPAID_SHAPE_OBJECT_WRAP_TOP_AND_BOTTOM = 35729;
        public const int HWPAID_SHAPE_OBJECT_WRAP_SQUARE = 35730;
        public const int HWPAID_SHAPE_OBJECT_WRAP_TIGHT = 35731;
        public const int HWPAID_SHAPE_OBJECT_WRAP_THROUGH = 35732;
        public const int HWPAID_SHAPE_OBJECT_WRAP_USER_DEFINE = 35733;
        /// <summary>
        /// The multi variants cover seven of the eight single shapes and leave out STROKE_LINES, so
        /// the distance is not fixed: LINE goes from 35712 to 35734 (plus 22) and CURVE from 35718
        /// to 35739 (plus 21).
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_LINE = 35734;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_RECTANGLE = 35735;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_ELLIPSE = 35736;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_ARC = 35737;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_POLYGON = 35738;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_CURVE = 35739;
        public const int HWPAID_SHAPE_OBJECT_CREATE_MULTI_FREE_DRAWING = 35740;
        public const int HWPAID_INSERT_MULTI_TEXTBOX = 35741;
        public const int HWPAID_SHAPE_OBJECT_ROTATE = 35742;
        public const int HWPAID_SHAPE_OBJECT_HORIZONTAL_FLIP = 35743;
        public const int HWPAID_SHAPE_OBJECT_VERTICAL_FLIP = 35744;
        public const int HWPAID_SHAPE_OBJECT_EDIT_DETAIL = 35745;
        public const int HWPAID_SHAPE_OBJECT_PROPERTY = 35746;
        public const int HWPAID_SHAPE_OBJECT_PROPERTY_SETUP = 35747;
        public const int HWPAID_SHAPE_OBJECT_NORM_OBJECT = 35748;
        /// <summary>
        /// Picture effects take 35749 to 35761 and the red pen entries 35762 to 35766.
        /// </summary>
        public const int HWPAID_PICTURE_OBJECT_GREYSCALE = 35749;
        public const int HWPAID_PICTURE_OBJECT_BLACKANDWHITE = 35750;
        public const int HWPAID_PICTURE_OBJECT_WATERMARK = 35751;
        public const int HWPAID_PICTURE_OBJECT_NOEFFECT = 35752;
        public const int HWPAID_PICTURE_OBJECT_INCREASE_CONTRAST = 35753;
        public const int HWPAID_PICTURE_OBJECT_DECREASE_CONTRAST = 35754;
        public const int HWPAID_PICTURE_OBJECT_INCREASE_BRIGHTNESS = 35755;
        public const int HWPAID_PICTURE_OBJECT_DECREASE_BRIGHTNESS = 35756;
        public const int HWPAID_PICTURE_OBJECT_SCISSORING = 35757;
        public const int HWPAID_PICTURE_OBJECT_SAVE_IMAGE = 35758;
        public const int HWPAID_PICTURE_OBJECT_TO_ORIGINAL = 35759;
        public const int HWPAID_INSERT_MULTI_CANVAS = 35760;
        public const int HWPAID_PICTURE_LINKED_TO_EMBEDDED = 35761;
        public const int HWPAID_SHAPE_OBJECT_REDPEN_DRAW = 35762;
        public const int HWPAID_SHAPE_OBJECT_REDPEN_INPUT = 35763;
        public const int HWPAID_SHAPE_OBJECT_REDPEN_DELETE = 35764;
        public const int HWPAID_SHAPE_OBJECT_REDPEN_DELETEALL = 35765;
        public const int HWPAID_SHAPE_OBJECT_REDPEN_CLOSE = 35766;
        /// <summary>
        /// Alignment and same-size entries take eleven consecutive numbers, 35767 to 35777.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_ALIGN_TOP = 35767;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_MIDDLE = 35768;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_BOTTOM = 35769;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_LEFT = 35770;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_CENTER = 35771;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_RIGHT = 35772;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_VERT_SPACING = 35773;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_HORZ_SPACING = 35774;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_WIDTH = 35775;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_HEIGHT = 35776;
        public const int HWPAID_SHAPE_OBJECT_ALIGN_SIZE = 35777;
        public const int HWPAID_DRAW_LIST = 35778;
        public const int HWPAID_SHAPE_OBJECT_CHANGE_OBJECT = 35779;
        /// <summary>
        /// 35780 is followed by 35782; the run skips 35781. The anticlockwise rotation is 35829,
        /// away from ROTATE_90 (35782).
        /// </summary>
        public const int HWPAID_SHPAPE_OBJECT_CANCEL_ONESTEP = 35780;
        public const int HWPAID_SHAPE_OBJECT_ROTATE_90 = 35782;
        public const int HWPAID_SHAPE_OBJECT_ROTATE_RANDOM_ANGLE = 35783;
        /// <summary>
        /// Move and resize each use the order left, right, up, down, and each resize number is its
        /// move number plus 4, for example 35784 + 4 = 35788.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_MOVE_LEFT = 35784;
        public const int HWPAID_SHAPE_OBJECT_MOVE_RIGHT = 35785;
        public const int HWPAID_SHAPE_OBJECT_MOVE_UP = 35786;
        public const int HWPAID_SHAPE_OBJECT_MOVE_DOWN = 35787;
        public const int HWPAID_SHAPE_OBJECT_RESIZE_LEFT = 35788;
        public const int HWPAID_SHAPE_OBJECT_RESIZE_RIGHT = 35789;
        public const int HWPAID_SHAPE_OBJECT_RESIZE_UP = 35790;
        public const int HWPAID_SHAPE_OBJECT_RESIZE_DOWN = 35791;
        public const int HWPAID_SHAPE_OBJECT_PREV_OBJECT = 35792;
        public const int HWPAID_SHAPE_OBJECT_NEXT_OBJECT = 35793;
        public const int HWPAID_SHAPE_OBJECT_TEMPLATE_SAVE = 35794;
        public const int HWPAID_SHAPE_OBJECT_TEMPLATE_LOAD = 35795;
        public const int HWPAID_SHAPE_OBJECT_OPEN_CLOSE_POLYGON = 35796;
        public const int HWPAID_SHAPE_OBJECT_TO_UNROTATED = 35797;
        public const int HWPAID_SHAPE_OBJECT_FIND_IMAGE_PATH = 35798;
        public const int HWPAID_SHAPE_OBJECT_ATTACH_CAPTION = 35799;
        public const int HWPAID_SHAPE_OBJECT_DETACH_CAPTION = 35800;
        public const int HWPAID_SHAPE_OBJECT_ATTACH_TEXTBOX = 35801;
        public const int HWPAID_SHAPE_OBJECT_DETACH_TEXTBOX = 35802;
        public const int HWPAID_SHAPE_OBJECT_INSERT_CAPTION_NUM = 35803;
        public const int HWPAID_SHAPE_OBJECT_SAVE_AS_PICTURE = 35804;
        public const int HWPAID_SHAPE_OBJECT_LINE_PROPERTY = 35805;
        public const int HWPAID_PITURE_CONVERT_OLDWMF = 35806;
        public const int HWPAID_SHAPE_OBJECT_FILL_PROPERTY = 35807;
        public const int HWPAID_SHAPE_OBJECT_TEXTBOX_EDIT = 35808;
        public const int HWPAID_SHAPE_OBJECT_LOCK = 35809;
        public const int HWPAID_SHAPE_OBJECT_UNLOCK_ALL = 35810;
        public const int HWPAID_SHAPE_OBJECT_TABLE_SEL_CELL = 35811;
        public const int HWPAID_SHAPE_OBJECT_UNLOCK_IN_CANVAS = 35812;
        public const int HWPAID_SHAPE_OBJECT_FILL_COLOR_SHADE_INC = 35813;
        public const int HWPAID_SHAPE_OBJECT_FILL_COLOR_SHADE_DEC = 35814;
        /// <summary>
        /// Four consecutive numbers 35824 to 35827 follow the shape run after it skips 35815 to
        /// 35823.
        /// </summary>
        public const int HWPAID_LINK_TEXTBOX = 35824;
        public const int HWPAID_UNLINK_TEXTBOX = 35825;
        public const int HWPAID_PREV_TEXTBOX = 35826;
        public const int HWPAID_NEXT_TEXTBOX = 35827;
        public const int HWPAID_SHAPE_OBJECT_CREATE_OBJECT = 35828;
        public const int HWPAID_SHAPE_OBJECT_ROTATE_90_ANTICLOCKWISE = 35829;
        public const int HWPAID_INSERT_MULTI_VERT_TEXTBOX = 35830;
        public const int HWPAID_INSERT_MULTI_VERT_ALL_TEXTBOX = 35831;
        public const int HWPAID_MENUEX_SHAPE_OBJECT = 35832;
        public const int HWPAID_SHAPE_OBJECT_TOGGLE_TEXTBOX = 35833;
        public const int HWPAID_MENUEX_SHAPE_OBJECT_LOCK = 35834;
        public const int HWPAID_SHAPE_OBJECT_COMMENT = 35835;
        public const int HWPAID_SHAPE_OBJECT_TREAT_AS_CHAR = 35836;
        public const int HWPAID_MENUEX_SHAPE_OBJECT_PROPERTY = 35837;
        public const int HWPAID_MENUEX_LINK_TEXTBOX = 35838;
        public const int HWPAID_SHAPE_OBJECT_PART = 35839;
        /// <summary>
        /// 35845 to 35849 continue the shape object run after the footnote numbers 35840 to 35844,
        /// with 35847 held by HWPAID_NOTE_NUM_PROPERTY.
        /// </summary>
        public const int HWPAID_MENUEX_PIC_REPLACE_SAVE = 35845;
        public const int HWPAID_INSERT_MULTI_HORZ_TEXTBOX = 35846;
        public const int HWPAID_SHAPE_OBJECT_CREATE_TEMPLATE = 35848;
        public const int HWPAID_SHAPE_OBJECT_IMAGE_BRUSH = 35849;
        /// <summary>
        /// The parallel shadows run left top, right top, left bottom, right bottom at 54274 to
        /// 54277, and the shear shadows keep that order at plus 6, for example 54274 + 6 = 54280.
        /// The four MOVE_TO numbers use up, down, left, right.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_SHADOW = 54272;
        public const int HWPAID_MENUEX_SHAPE_OBJECT_SHADOW = 54273;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_LEFTTOP = 54274;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_RIGHTTOP = 54275;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_LEFTBOTTOM = 54276;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_RIGHTBOTTOM = 54277;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_NARROW = 54278;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_ENLARGE = 54279;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_LEFTTOP = 54280;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_RIGHTTOP = 54281;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_LEFTBOTTOM = 54282;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_RIGHTBOTTOM = 54283;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_UP = 54284;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_DOWN = 54285;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_LEFT = 54286;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_RIGHT = 54287;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_COLOR = 54288;
        /// <summary>
        /// BEGIN (54289) and END (54299) both lie outside the named shapes 54290 to 54298, so a
        /// check of the shapes is BEGIN &lt; id &lt; END.
        /// </summary>
        public const int HWPAID_PGNUM_SHAPE_BEGIN = 54289;
        public const int HWPAID_PGNUM_SHAPE_DIGIT = 54290;
        public const int HWPAID_PGNUM_SHAPE_CIRCLED_DIGIT = 54291;
        public const int HWPAID_PGNUM_SHAPE_ROMAN_CAPITAL = 54292;
        public const int HWPAID_PGNUM_SHAPE_ROMAN_SMALL = 54293;
        public const int HWPAID_PGNUM_SHAPE_LATIN_CAPITAL = 54294;
        public const int HWPAID_PGNUM_SHAPE_HANGUL_SYLLABLE = 54295;
        public const int HWPAID_PGNUM_SHAPE_IDEOGRAPH = 54296;
        public const int HWPAID_PGNUM_SHAPE_DECAGON_CIRCLE = 54297;
        public const int HWPAID_PGNUM_SHAPE_DECAGON_CIRCLE_HANJA = 54298;
        public const int HWPAID_PGNUM_SHAPE_END = 54299;
        /// <summary>
        /// 54300 to 54312 are used except 54306.
        /// </summary>
        public const int HWPAID_RECALC_PAGE_COUNT = 54300;
        public const int HWPAID_SHAPE_OBJECT_HEIGHT = 54301;
        public const int HWPAID_SHAPE_OBJECT_WIDTH = 54302;
        public const int HWPAID_SHAPE_OBJECT_PROTECT_SIZE = 54303;
        public const int HWPAID_SHAPE_OBJECT_HORIZONTAL_FLIP_ORGSTATE = 54304;
        public const int HWPAID_SHAPE_OBJECT_VERTICAL_FLIP_ORGSTATE = 54305;
        public const int HWPAID_MENUEX_OBJECT_ROTATE = 54307;
        public const int HWPAID_MENUEX_OBJECT_FLIP = 54308;
        public const int HWPAID_SHAPE_OBJECT_MOVE_OFFSET = 54309;
        public const int HWPAID_MENUEX_SO_WRAP_TEXT = 54310;
        public const int HWPAID_MENUEX_SO_GROUP = 54311;
        public const int HWPAID_MENUEX_SO_ROTATE = 54312;
        /// <summary>
        /// 53769 and 53776 to 53779 surround the paragraph spacing numbers 53770 to 53772; 53773 to
        /// 53775 are skipped.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_LINE_COLOR = 53769;
        public const int HWPAID_SHAPE_OBJECT_FILL_COLOR = 53776;
        public const int HWPAID_SHAPE_OBJECT_LINE_STYLE = 53777;
        public const int HWPAID_SHAPE_OBJECT_LINE_WIDTH = 53778;
        public const int HWPAID_SHAPE_OBJECT_ARROW_STYLE = 53779;
        /// <summary>
        /// Six consecutive numbers 53797 to 53802.
        /// </summary>
        public const int HWPAID_PRESENTATION_GRADIENT_TYPE = 53797;
        public const int HWPAID_PRESENTATION_SCREEN_CHANGE_TYPE = 53798;
        public const int HWPAID_PRESENTATION_BLACK_TO_WHITE = 53799;
        public const int HWPAID_PRESENTATION_AUTO_PLAY = 53800;
        public const int HWPAID_PRESENTATION_SETUP_PREV_SECTION = 53801;
        public const int HWPAID_PRESENTATION_SETUP_NEXT_SECTION = 53802;
        public const int HWPAID_TEXT_ALIGN_PICKER = 53803;
        /// <summary>
        /// Caption positions use the order top, bottom, then left top, center, bottom and right
        /// top, center, bottom. The table set is the same at plus 29 and the equation set at a
        /// further plus 10, so 53811 + 29 = 53840 and 53840 + 10 = 53850 for right bottom.
        /// </summary>
        public const int HWPAID_CAPTION_POS_TOP = 53804;
        public const int HWPAID_CAPTION_POS_BOTTOM = 53805;
        public const int HWPAID_CAPTION_POS_LEFT_TOP = 53806;
        public const int HWPAID_CAPTION_POS_LEFT_CENTER = 53807;
        public const int HWPAID_CAPTION_POS_LEFT_BOTTOM = 53808;
        public const int HWPAID_CAPTION_POS_RIGHT_TOP = 53809;
        public const int HWPAID_CAPTION_POS_RIGHT_CENTER = 53810;
        public const int HWPAID_CAPTION_POS_RIGHT_BOTTOM = 53811;
        public const int HWPAID_MENUEX_CAPTION_POS = 53812;
        /// <summary>
        /// Text art shadow moves keep the up, down, left, right order of the shape object shadow
        /// moves at 53813 to 53816.
        /// </summary>
        public const int HWPAID_TEXTART_SHADOW_MOVE_TO_UP = 53813;
        public const int HWPAID_TEXTART_SHADOW_MOVE_TO_DOWN = 53814;
        public const int HWPAID_TEXTART_SHADOW_MOVE_TO_LEFT = 53815;
        public const int HWPAID_TEXTART_SHADOW_MOVE_TO_RIGHT = 53816;
        public const int HWPAID_TEXTART_SHADOW_NULL = 53817;
        /// <summary>
        /// Tile and picture effect groups take 53818 to 53832 without gaps.
        /// </summary>
        public const int HWPAID_IMGTILE_SHAPE_OBJECT = 53818;
        public const int HWPAID_IMGTILE_GROUP_SHAPE_OBJECT = 53819;
        public const int HWPAID_MENUEX_OBJECT_FRONT_ALIGN = 53820;
        public const int HWPAID_MENUEX_OBJECT_BACK_ALIGN = 53821;
        public const int HWPAID_IMGTILE_PICTURE_STYLE = 53822;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_STYLE = 53823;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_BRIGHTNESS = 53824;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_CONTRAST = 53825;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_MARGIN = 53826;
        public const int HWPAID_IMGTILE_GROUP_SO_OUTER_MARGIN = 53827;
        public const int HWPAID_IMGTILE_GROUP_TEXTBOX_MARGIN = 53828;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_SHADOW = 53829;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_REFLECTION = 53830;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_GLOW = 53831;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_SOFT_EDGE = 53832;
        public const int HWPAID_TABLE_CAPTION_POS_TOP = 53833;
        public const int HWPAID_TABLE_CAPTION_POS_BOTTOM = 53834;
        public const int HWPAID_TABLE_CAPTION_POS_LEFT_TOP = 53835;
        public const int HWPAID_TABLE_CAPTION_POS_LEFT_CENTER = 53836;
        public const int HWPAID_TABLE_CAPTION_POS_LEFT_BOTTOM = 53837;
        public const int HWPAID_TABLE_CAPTION_POS_RIGHT_TOP = 53838;
        public const int HWPAID_TABLE_CAPTION_POS_RIGHT_CENTER = 53839;
        public const int HWPAID_TABLE_CAPTION_POS_RIGHT_BOTTOM = 53840;
        public const int HWPAID_MENUEX_TABLE_CAPTION_POS = 53841;
        /// <summary>
        /// 53842 sits between the table caption menu (53841) and the first equation caption number
        /// (53843).
        /// </summary>
        public const int HWPAID_EQ_TREAT_AS_CHAR = 53842;
        public const int HWPAID_EQ_CAPTION_POS_TOP = 53843;
        public const int HWPAID_EQ_CAPTION_POS_BOTTOM = 53844;
        public const int HWPAID_EQ_CAPTION_POS_LEFT_TOP = 53845;
        public const int HWPAID_EQ_CAPTION_POS_LEFT_CENTER = 53846;
        public const int HWPAID_EQ_CAPTION_POS_LEFT_BOTTOM = 53847;
        public const int HWPAID_EQ_CAPTION_POS_RIGHT_TOP = 53848;
        public const int HWPAID_EQ_CAPTION_POS_RIGHT_CENTER = 53849;
        public const int HWPAID_EQ_CAPTION_POS_RIGHT_BOTTOM = 53850;
        /// <summary>
        /// From 53851 the numbers run without gaps to 53878, ending with the picture effect menu.
        /// </summary>
        public const int HWPAID_SHAPE_LINE_STYLE_OTH = 53851;
        public const int HWPAID_SHAPE_LINE_WIDTH_OTH = 53852;
        public const int HWPAID_SHAPE_ARROW_STYLE_OTH = 53853;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_OUTER = 53854;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_INNER = 53855;
        public const int HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_PERSPECTIVE = 53856;
        public const int HWPAID_MENUEX_PICTURE_SHADOW = 53857;
        public const int HWPAID_PICTURE_GLOW_COLOR = 53858;
        public const int HWPAID_PICTURE_SHADOW_COLOR = 53859;
        /// <summary>
        /// Text box alignment uses the same three-by-three layout as table cell alignment: 53860 +
        /// 3 × horizontal + vertical, which is the cell alignment number plus 18180 (53860 -
        /// 35680).
        /// </summary>
        public const int HWPAID_TEXTBOX_ALIGN_LEFT_TOP = 53860;
        public const int HWPAID_TEXTBOX_ALIGN_LEFT_CENTER = 53861;
        public const int HWPAID_TEXTBOX_ALIGN_LEFT_BOTTOM = 53862;
        public const int HWPAID_TEXTBOX_ALIGN_CENTER_TOP = 53863;
        public const int HWPAID_TEXTBOX_ALIGN_CENTER_CENTER = 53864;
        public const int HWPAID_TEXTBOX_ALIGN_CENTER_BOTTOM = 53865;
        public const int HWPAID_TEXTBOX_ALIGN_RIGHT_TOP = 53866;
        public const int HWPAID_TEXTBOX_ALIGN_RIGHT_CENTER = 53867;
        public const int HWPAID_TEXTBOX_ALIGN_RIGHT_BOTTOM = 53868;
        public const int HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_ORGINAL = 53869;
        public const int HWPAID_IMGTILE_GROUP_SHAPE_OBJECT_SHADOW = 53870;
        public const int HWPAID_NONE_SHAPE_OBJECT_SHADOW = 53871;
        public const int HWPAID_IMAGE_SAVEAS_ALL = 53872;
        public const int HWPAID_IMAGE_SAVEAS_SELECTED = 53873;
        public const int HWPAID_IMAGE_SAVEAS_OPTION = 53874;
        public const int HWPAID_IMGTILE_GROUP_SO_FILL_COLOR_SHADE = 53875;
        public const int HWPAID_NONE_SO_FILL_COLOR_SHADE = 53876;
        public const int HWPAID_PICTURE_SAVEAS_ACTTYPE = 53877;
        public const int HWPAID_MENUEX_PICTURE_EFFECTS = 53878;
        /// <summary>
        /// Footnote numbers 35840 to 35844 lie inside the shape object numbers. The note shape and
        /// line entries 53780 to 53785 are in the 537xx range.
        /// </summary>
        public const int HWPAID_INSERT_FOOTNOTE = 35840;
        public const int HWPAID_INSERT_ENDNOTE = 35841;
        public const int HWPAID_FOOTNOTE_OPTION = 35842;
        public const int HWPAID_EXCHANGE_FOOTNOTE_ENDNOTE = 35843;
        public const int HWPAID_SAVE_FOOTNOTE = 35844;
        public const int HWPAID_NOTE_NUM_SHAPE = 53780;
        public const int HWPAID_NOTE_POSITION = 53781;
        public const int HWPAID_NOTE_NUM_PROPERTY = 35847;
        public const int HWPAID_NOTE_LINE_LENGTH = 53782;
        public const int HWPAID_NOTE_LINE_SHAPE = 53783;
        public const int HWPAID_NOTE_LINE_WEIGHT = 53784;
        public const int HWPAID_NOTE_LINE_COLOR = 53785;
        /// <summary>
        /// From 35851 the note numbers run without gaps to 35878, except that 35847 and 35848
        /// belong to the shape run.
        /// </summary>
        public const int HWPAID_NOTE_TO_PREV = 35851;
        public const int HWPAID_NOTE_TO_NEXT = 35852;
        public const int HWPAID_NOTE_DELETE = 35853;
        public const int HWPAID_NOTE_MODIFY = 35854;
        public const int HWPAID_INSERT_AUTO_NUM = 35855;
        public const int HWPAID_NOTE_N_SUPERSCRIPT = 35856;
        public const int HWPAID_NOTE_SUPERSCRIPT = 35857;
        public const int HWPAID_FOOTNOTE_N_BENEATH_TEXT = 35858;
        public const int HWPAID_FOOTNOTE_BENEATH_TEXT = 35859;
        public const int HWPAID_ENDNOTE_END_OF_DOCUMENT = 35860;
        public const int HWPAID_ENDNOTE_END_OF_SECTION = 35861;
        public const int HWPAID_FOOTNOTE_BOTTOM_OF_EACH_COLUMN = 35862;
        public const int HWPAID_FOOTNOTE_BOTTOM_OF_MULTI_COLUMN = 35863;
        public const int HWPAID_FOOTNOTE_BOTTOM_OF_RIGHT_COLUMN = 35864;
        public const int HWPAID_MENUEX_FOOTNOTE = 35865;
        public const int HWPAID_MENUEX_ENDNOTE = 35866;
        public const int HWPAID_MENUEX_MULTI_COLUMN_FOOTNOTE = 35867;
        public const int HWPAID_FOOTNOTE_TO_ENDNOTE = 35868;
        public const int HWPAID_ENDNOTE_TO_FOOTNOTE = 35869;
        public const int HWPAID_NOTE_EXCHANGE = 35870;
        public const int HWPAID_SAVE_FOOTNOTE_4_TBOX = 35871;
        public const int HWPAID_NOTE_LINE_LENGTH_4_TBOX = 35872;
        public const int HWPAID_NOTE_MODIFY_LINE_LENGTH = 35873;
        public const int HWPAID_NOTE_NUM_SHAPE_LIST = 35874;
        public const int HWPAID_NOTE_LINE_TYPE = 35875;
        public const int HWPAID_NOTE_LINE_WIDTH = 35876;
        public const int HWPAID_MENUEX_NOTE_NUM_SHAPE = 35877;
        public const int HWPAID_NOTE_NUM_LIST = 35878;
        /// <summary>
        /// BEGIN (35879) and END (35901) lie one below INDEX_1 and one above INDEX_21, so INDEX_n
        /// is 35879 + n for n from 1 to 21, and a check of the indexes is BEGIN &lt; id &lt; END.
        /// </summary>
        public const int HWPAID_NOTE_NUM_INDEX_BEGIN = 35879;
        public const int HWPAID_NOTE_NUM_INDEX_1 = 35880;
        public const int HWPAID_NOTE_NUM_INDEX_2 = 35881;
        public const int HWPAID_NOTE_NUM_INDEX_3 = 35882;
        public const int HWPAID_NOTE_NUM_INDEX_4 = 35883;
        public const int HWPAID_NOTE_NUM_INDEX_5 = 35884;
        public const int HWPAID_NOTE_NUM_INDEX_6 = 35885;
        public const int HWPAID_NOTE_NUM_INDEX_7 = 35886;
        public const int HWPAID_NOTE_NUM_INDEX_8 = 35887;
        public const int HWPAID_NOTE_NUM_INDEX_9 = 35888;
        public const int HWPAID_NOTE_NUM_INDEX_10 = 35889;
        public const int HWPAID_NOTE_NUM_INDEX_11 = 35890;
        public const int HWPAID_NOTE_NUM_INDEX_12 = 35891;
        public const int HWPAID_NOTE_NUM_INDEX_13 = 35892;
        public const int HWPAID_NOTE_NUM_INDEX_14 = 35893;
        public const int HWPAID_NOTE_NUM_INDEX_15 = 35894;
        public const int HWPAID_NOTE_NUM_INDEX_16 = 35895;
        public const int HWPAID_NOTE_NUM_INDEX_17 = 35896;
        public const int HWPAID_NOTE_NUM_INDEX_18 = 35897;
        public const int HWPAID_NOTE_NUM_INDEX_19 = 35898;
        public const int HWPAID_NOTE_NUM_INDEX_20 = 35899;
        public const int HWPAID_NOTE_NUM_INDEX_21 = 35900;
        public const int HWPAID_NOTE_NUM_INDEX_END = 35901;
        /// <summary>
        /// 35902 follows directly after HWPAID_NOTE_NUM_INDEX_END.
        /// </summary>
        public const int HWPAID_FOOTNOTE_BOTTOM_OF_TABLE_AT_EACH_COLUMN = 35902;
        /// <summary>
        /// Header and footer take 35904 to 35913 and then 35920 to 35927; 35914 to 35919 are
        /// skipped.
        /// </summary>
        public const int HWPAID_HEADER_FOOTER = 35904;
        public const int HWPAID_HEADER_FOOTER_INS_FIELD = 35905;
        public const int HWPAID_HEADER_FOOTER_TO_PREV = 35906;
        public const int HWPAID_HEADER_FOOTER_TO_NEXT = 35907;
        public const int HWPAID_HEADER_FOOTER_DELETE = 35908;
        public const int HWPAID_HEADER_FOOTER_MODIFY = 35909;
        public const int HWPAID_MENUEX_HEADER = 35910;
        public const int HWPAID_MENUEX_FOOTER = 35911;
        public const int HWPAID_IMGTILE_GROUP_HEADER = 35912;
        public const int HWPAID_IMGTILE_GROUP_FOOTER = 35913;
        public const int HWPAID_MENUEX_INPUT_IDIOM = 35920;
        public const int HWPAID_MENUEX_HEADER_FOOTER_NUM = 35921;
        public const int HWPAID_MENUEX_HEADER_NORMAL = 35922;
        public const int HWPAID_MENUEX_HEADER_MARGINPAGENUM = 35923;
        public const int HWPAID_IMGTILE_GROUP_HEADER_NORMAL = 35924;
        public const int HWPAID_IMGTILE_GROUP_HEADER_MARGINPAGENUM = 35925;
        public const int HWPAID_MENUEX_HEADER_USA = 35926;
        public const int HWPAID_IMGTILE_GROUP_HEADER_USA = 35927;
        /// <summary>
        /// Master page numbers mostly fill 35968 to 35990. 54533 is shared with
        /// HWPAID_TEST_OBJLINEFILL_PICKER_TYPE, and 53792 and 53793 sit in the 537xx range.
        /// </summary>
        public const int HWPAID_MASTER_PAGE = 35968;
        public const int HWPAID_MASTER_PAGE_ENTRY = 35984;
        public const int HWPAID_MASTER_PAGE_FRAME = 54533;
        public const int HWPAID_MASTER_PAGE_TYPE = 53792;
        public const int HWPAID_MASTER_PAGE_TYPE_DLG = 35969;
        public const int HWPAID_MASTER_PAGE_PREV_SECTION = 35970;
        public const int HWPAID_MASTER_PAGE_EXCEPT = 35971;
        public const int HWPAID_INSERT_FIELD_MASTER_PAGE = 53793;
        public const int HWPAID_MASTER_PAGE_SECTION_TO_PREVIOUS = 35972;
        public const int HWPAID_MASTER_PAGE_SECTION_TO_NEXT = 35973;
        public const int HWPAID_MASTER_PAGE_TO_PREVIOUS = 35974;
        public const int HWPAID_MASTER_PAGE_TO_NEXT = 35975;
        public const int HWPAID_MASTER_PAGE_DELETE = 35976;
        public const int HWPAID_MASTER_PAGE_DUPLICATE = 35977;
        public const int HWPAID_MASTER_PAGE_FRONT = 35978;
        /// <summary>
        /// The five page types take 35979 to 35983; ENTRY (35984) follows them directly.
        /// </summary>
        public const int HWPAID_MASTER_PAGE_TYPE_BOTH = 35979;
        public const int HWPAID_MASTER_PAGE_TYPE_ODD = 35980;
        public const int HWPAID_MASTER_PAGE_TYPE_EVEN = 35981;
        public const int HWPAID_MASTER_PAGE_TYPE_LAST = 35982;
        public const int HWPAID_MASTER_PAGE_TYPE_RANDOM = 35983;
        public const int HWPAID_MASTER_PAGE_BREAK_NEW_SECTION = 35985;
        public const int HWPAID_MASTER_PAGE_COPY_FROM_OTHER_SECTION = 35986;
        public const int HWPAID_MASTER_PAGE_SHOW_MARGIN_BORDER = 35987;
        public const int HWPAID_DELETE_SECTION_MASTER_PAGE = 35988;
        public const int HWPAID_DELETE_DOCUMENT_MASTER_PAGE = 35989;
        public const int HWPAID_MENUEX_DELETE_MASTER_PAGE = 35990;
        /// <summary>
        /// 36016 stands alone between the master page and form object numbers.
        /// </summary>
        public const int HWPAID_RETURN_IN_FIELD = 36016;
        /// <summary>
        /// Form objects take 36224 to 36232, the create entries 36240 to 36246, and the menu 36247.
        /// </summary>
        public const int HWPAID_FORM_OBJECT_PROPERTY = 36224;
        public const int HWPAID_FORM_OBJECT_DESIGN_MODE = 36225;
        public const int HWPAID_FORM_OBJECT_RADIO_GROUP = 36226;
        public const int HWPAID_FORM_OBJECT_CHARSHAPE = 36227;
        public const int HWPAID_FORM_OBJECT_INPUT_CODE_TABLE = 36228;
        public const int HWPAID_FORM_OBJECT_INPUT_HANJA = 36229;
        public const int HWPAID_FORM_OBJECT_HANJA_BUSU = 36230;
        public const int HWPAID_FORM_OBJECT_HANJA_MEAN = 36231;
        public const int HWPAID_FORM_OBJECT_INPUT_IDIOM = 36232;
        public const int HWPAID_FORM_OBJECT_CREATE_PUSHBUTTON = 36240;
        public const int HWPAID_FORM_OBJECT_CREATE_RADIOBUTTON = 36241;
        public const int HWPAID_FORM_OBJECT_CREATE_CHECKBUTTON = 36242;
        public const int HWPAID_FORM_OBJECT_CREATE_SCROLLBAR = 36243;
        public const int HWPAID_FORM_OBJECT_CREATE_LISTBOX = 36244;
        public const int HWPAID_FORM_OBJECT_CREATE_COMBOBOX = 36245;
        public const int HWPAID_FORM_OBJECT_CREATE_EDIT = 36246;
        public const int HWPAID_MENUEX_FORM_OBJECT = 36247;
        /// <summary>
        /// Holds 40960, the same number as HNCAID_HELP_CONTENTS and HNCAID_COMMON_START. Index and
        /// topic continue at 36161 and 36162.
        /// </summary>
        public const int HWPAID_HELP_CONTENTS = 40960;
        public const int HWPAID_HELP_INDEX = 36161;
        public const int HWPAID_HELP_TOPIC = 36162;
        /// <summary>
        /// WEBHELPn is 36176 + n for n from 0 to 9. WEBHELP_BEGIN equals WEBHELP0 and WEBHELP_END
        /// equals WEBHELP9, so this span is checked with BEGIN &lt;= id &lt;= END.
        /// </summary>
        public const int HWPAID_HELP_WEBHELP0 = 36176;
        public const int HWPAID_HELP_WEBHELP1 = 36177;
        public const int HWPAID_HELP_WEBHELP2 = 36178;
        public const int HWPAID_HELP_WEBHELP3 = 36179;
        public const int HWPAID_HELP_WEBHELP4 = 36180;
        public const int HWPAID_HELP_WEBHELP5 = 36181;
        public const int HWPAID_HELP_WEBHELP6 = 36182;
        public const int HWPAID_HELP_WEBHELP7 = 36183;
        public const int HWPAID_HELP_WEBHELP8 = 36184;
        public const int HWPAID_HELP_WEBHELP9 = 36185;
        public const int HWPAID_HELP_WEBHELP_BEGIN = 36176;
        public const int HWPAID_HELP_WEBHELP_END = 36185;
        /// <summary>
        /// Six consecutive numbers 36186 to 36191 directly follow WEBHELP9.
        /// </summary>
        public const int HWPAID_TABLE_CREDITS = 36186;
        public const int HWPAID_APP_ABOUT = 36187;
        public const int HWPAID_DRAMEZA_ROOM = 36188;
        public const int HWPAID_APP_UPDATE = 36189;
        public const int HWPAID_HELP_DRAMEZA = 36190;
        public const int HWPAID_LINK_DRAMEZA_SHOP = 36191;
        /// <summary>
        /// DATA1 to DATA10 are 50943 + n, but DATA11 to DATA16 are 50949 + n, so 50954 to 50959
        /// hold no name. BEGIN and END equal DATA1 and DATA16, so a span check BEGIN &lt;= id &lt;=
        /// END also accepts those six unnamed numbers.
        /// </summary>
        public const int HWPAID_AUTO_SPELL_DATA1 = 50944;
        public const int HWPAID_AUTO_SPELL_DATA2 = 50945;
        public const int HWPAID_AUTO_SPELL_DATA3 = 50946;
        public const int HWPAID_AUTO_SPELL_DATA4 = 50947;
        public const int HWPAID_AUTO_SPELL_DATA5 = 50948;
        public const int HWPAID_AUTO_SPELL_DATA6 = 50949;
        public const int HWPAID_AUTO_SPELL_DATA7 = 50950;
        public const int HWPAID_AUTO_SPELL_DATA8 = 50951;
        public const int HWPAID_AUTO_SPELL_DATA9 = 50952;
        public const int HWPAID_AUTO_SPELL_DATA10 = 50953;
        public const int HWPAID_AUTO_SPELL_DATA11 = 50960;
        public const int HWPAID_AUTO_SPELL_DATA12 = 50961;
        public const int HWPAID_AUTO_SPELL_DATA13 = 50962;
        public const int HWPAID_AUTO_SPELL_DATA14 = 50963;
        public const int HWPAID_AUTO_SPELL_DATA15 = 50964;
        public const int HWPAID_AUTO_SPELL_DATA16 = 50965;
        public const int HWPAID_AUTO_SPELL_DATA_BEGIN = 50944;
        public const int HWPAID_AUTO_SPELL_DATA_END = 50965;
        /// <summary>
        /// Voice command takes 50976 to 50980, and the shear number 50992 follows after a gap.
        /// </summary>
        public const int HWPAID_VOICECOMMAND = 50976;
        public const int HWPAID_VOICECOMMAND_RESUME = 50977;
        public const int HWPAID_VOICECOMMAND_STOP = 50978;
        public const int HWPAID_VOICECOMMANDCONFIG = 50979;
        public const int HWPAID_VOICECOMMAND_VIEW = 50980;
        public const int HWPAID_SHAPE_OBJECT_SHEAR = 50992;
        /// <summary>
        /// Filter dialogs take 32976 to 32984, directly after 32970 and before the version numbers
        /// from 33003; paste HTML is 32992.
        /// </summary>
        public const int HWPAID_TEXTIMPORT_FILTER_DLG = 32976;
        public const int HWPAID_TEXTEXPORT_FILTER_DLG = 32977;
        public const int HWPAID_UNICODEEXPORT_FILTER_DLG = 32978;
        public const int HWPAID_FLASHEXPORT_FILTER_DLG = 32979;
        public const int HWPAID_DOCIMGEXPORT_FILTER_DLG = 32980;
        public const int HWPAID_HTMLEXPORT_FILTER_DLG = 32981;
        public const int HWPAID_DBFIMPORT_FILTER_DLG = 32982;
        public const int HWPAID_HTMLIMPORT_FILTER_DLG = 32983;
        public const int HWPAID_HTMLPLUSEXPORT_FILTER_DLG = 32984;
        public const int HWPAID_PASTE_HTML_DIALOG = 32992;
        /// <summary>
        /// 54534 is shared with HWPAID_TESTBUILD_OPT, so code branching on these numbers can use
        /// just one of the two names for it.
        /// </summary>
        public const int HWPAID_EXE_HWP = 54527;
        public const int HWPAID_PRINT_CSDWRITER = 54534;
        public const int HWPAID_ABOUT_UBITUBE = 54535;
        public const int HWPAID_APP_BUY = 54536;
        public const int HWPAID_APP_INFO = 54537;
        /// <summary>
        /// Page moves take 54544 to 54547 and web entries 54548 to 54551. 54548 is also
        /// HWPAID_IMGGRP_STYLE.
        /// </summary>
        public const int HWPAID_GOTO_FIRST_PAGE = 54544;
        public const int HWPAID_GOTO_PREV_PAGE = 54545;
        public const int HWPAID_GOTO_NEXT_PAGE = 54546;
        public const int HWPAID_GOTO_LAST_PAGE = 54547;
        public const int HWPAID_WEB_SEARCH = 54548;
        public const int HWPAID_WEB_SEARCH_KEYWORD = 54549;
        public const int HWPAID_WEB_DAUM_DIC = 54550;
        public const int HWPAID_WEB_LINK_DAUM = 54551;
        /// <summary>
        /// 51271 and 51272 are above HWPAID_PV_END (51265), so they fall outside the preview span.
        /// </summary>
        public const int HWPAID_VIEW_ZOOMIN = 51271;
        public const int HWPAID_VIEW_ZOOMOUT = 51272;
        /// <summary>
        /// Every script macro number is the matching plain macro number plus 1280, for example
        /// 35144 + 1280 = 36424 for stop and 35163 + 1280 = 36443 for PLAY11.
        /// </summary>
        public const int HWPAID_SCR_MACRO_DEFINE = 36416;
        public const int HWPAID_SCR_MACRO_REPEAT_DIALOG = 36421;
        public const int HWPAID_SCR_MACRO_REPEAT = 36422;
        public const int HWPAID_SCR_MACRO_PAUSE = 36423;
        public const int HWPAID_SCR_MACRO_STOP = 36424;
        public const int HWPAID_SCR_MACRO_PLAY1 = 36433;
        public const int HWPAID_SCR_MACRO_PLAY2 = 36434;
        public const int HWPAID_SCR_MACRO_PLAY3 = 36435;
        public const int HWPAID_SCR_MACRO_PLAY4 = 36436;
        public const int HWPAID_SCR_MACRO_PLAY5 = 36437;
        public const int HWPAID_SCR_MACRO_PLAY6 = 36438;
        public const int HWPAID_SCR_MACRO_PLAY7 = 36439;
        public const int HWPAID_SCR_MACRO_PLAY8 = 36440;
        public const int HWPAID_SCR_MACRO_PLAY9 = 36441;
        public const int HWPAID_SCR_MACRO_PLAY10 = 36442;
        public const int HWPAID_SCR_MACRO_PLAY11 = 36443;
        public const int HWPAID_SCR_MACRO_SECURITY_DLG = 36444;
        /// <summary>
        /// Seven consecutive menu numbers 36464 to 36470.
        /// </summary>
        public const int HWPAID_MENUEX_SHAPE = 36464;
        public const int HWPAID_MENUEX_DRAW_ZORDER = 36465;
        public const int HWPAID_MENUEX_DRAW_ALIGN = 36466;
        public const int HWPAID_MENUEX_DRAW_SAMESIZE = 36467;
        public const int HWPAID_MENUEX_DRAW_ROTATEFLIP = 36468;
        public const int HWPAID_MENUEX_DRAW_WRAP = 36469;
        public const int HWPAID_MENUEX_DRAW_PICTURE_EFFECT = 36470;
        /// <summary>
        /// Certificate numbers take 36480 to 36488, but 36487 is declared before 36486.
        /// </summary>
        public const int HWPAID_FILE_SAVE_AS_CERT_ENC = 36480;
        public const int HWPAID_FILE_SAVE_AS_CERT_SIG = 36481;
        public const int HWPAID_CERT_SIG_VALIDATE = 36482;
        public const int HWPAID_FILE_LOAD_CERT_DEC = 36483;
        public const int HWPAID_FILE_SAVE_AS_CERT_DRM = 36484;
        public const int HWPAID_FILE_LOAD_CERT_DRM = 36485;
        public const int HWPAID_CERTIFICATE_USER = 36487;
        public const int HWPAID_IMGTILE_GROUP_DRAW_PICTURE_EFFECT = 36486;
        public const int HWPAID_MODIFY_BASE_PROPERTY = 36488;
        /// <summary>
        /// PLAYn is 36500 + n for n from 1 to 22, so PLAY22 is 36522; the repeat dialog 36497 sits
        /// below them.
        /// </summary>
        public const int HWPAID_INTEG_MACRO_REPEAT_DIALOG = 36497;
        public const int HWPAID_INTEG_MACRO_PLAY1 = 36501;
        public const int HWPAID_INTEG_MACRO_PLAY2 = 36502;
        public const int HWPAID_INTEG_MACRO_PLAY3 = 36503;
        public const int HWPAID_INTEG_MACRO_PLAY4 = 36504;
        public const int HWPAID_INTEG_MACRO_PLAY5 = 36505;
        public const int HWPAID_INTEG_MACRO_PLAY6 = 36506;
        public const int HWPAID_INTEG_MACRO_PLAY7 = 36507;
        public const int HWPAID_INTEG_MACRO_PLAY8 = 36508;
        public const int HWPAID_INTEG_MACRO_PLAY9 = 36509;
        public const int HWPAID_INTEG_MACRO_PLAY10 = 36510;
        public const int HWPAID_INTEG_MACRO_PLAY11 = 36511;
        public const int HWPAID_INTEG_MACRO_PLAY12 = 36512;
        public const int HWPAID_INTEG_MACRO_PLAY13 = 36513;
        public const int HWPAID_INTEG_MACRO_PLAY14 = 36514;
        public const int HWPAID_INTEG_MACRO_PLAY15 = 36515;
        public const int HWPAID_INTEG_MACRO_PLAY16 = 36516;
        public const int HWPAID_INTEG_MACRO_PLAY17 = 36517;
        public const int HWPAID_INTEG_MACRO_PLAY18 = 36518;
        public const int HWPAID_INTEG_MACRO_PLAY19 = 36519;
        public const int HWPAID_INTEG_MACRO_PLAY20 = 36520;
        public const int HWPAID_INTEG_MACRO_PLAY21 = 36521;
        public const int HWPAID_INTEG_MACRO_PLAY22 = 36522;
        /// <summary>
        /// Six consecutive numbers 36608 to 36613.
        /// </summary>
        public const int HWPAID_SHAPE_OBJECT_TITLE_ALIGN = 36608;
        public const int HWPAID_SHAPE_OBJECT_TITLE_ALLOTEMENT = 36609;
        public const int HWPAID_TABLE_FORMULA_BLOCK_TITLE = 36610;
        public const int HWPAID_TABLE_FORMULA_EASY_TITLE = 36611;
        public const int HWPAID_TABLE_FORMULA_TITLE = 36612;
        public const int HWPAID_AUTO_FILL_LIST_TITLE = 36613;
        /// <summary>
        /// The tool box tile groups run 36768 to 36777, jump to 36784, and then take 36794 to
        /// 36819; 36778 to 36783 and 36785 to 36793 are skipped.
        /// </summary>
        public const int HWPAID_TBOX_IMGTILE_RECENT_GROUP = 36768;
        public const int HWPAID_TBOX_IMGTILE_SO_GROUP = 36769;
        public const int HWPAID_TBOX_IMGTILE_CL_GROUP = 36770;
        public const int HWPAID_TBOX_IMGTILE_STYLE_GROUP = 36771;
        public const int HWPAID_TBOX_IMGTILE_TEXTART_GROUP = 36772;
        public const int HWPAID_TBOX_IMGTILE_PARANUM_GROUP = 36773;
        public const int HWPAID_TBOX_IMGTILE_BULLET_GROUP = 36774;
        public const int HWPAID_TBOX_IMGTILE_PICBULLET_GROUP = 36775;
        public const int HWPAID_TBOX_IMGTILE_OUTLINENUM_GROUP = 36776;
        public const int HWPAID_TBOX_IMGTILE_HEADER_GROUP = 36777;
        public const int HWPAID_TBOX_IMGTILE_FOOTER_GROUP = 36784;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_STYLE_GROUP = 36794;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_BRIGHTNESS_L = 36795;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_BRIGHTNESS_D = 36796;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_CONTRAST_H = 36797;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_CONTRAST_L = 36798;
        public const int HWPAID_TBOX_IMGTILE_PICTURE_MARGIN_GROUP = 36799;
        public const int HWPAID_TBOX_IMGTILE_MEMO_STYLE_GROUP = 36800;
        public const int HWPAID_TBOX_IMGTILE_SO_OUTER_MARGIN_GROUP = 36801;
        public const int HWPAID_TBOX_IMGTILE_TEXTBOX_MARGIN_GROUP = 36802;
        public const int HWPAID_TBOX_IMGTILE_PAGE_MARGIN_GROUP = 36803;
        public const int HWPAID_TBOX_IMGTILE_TABLE_STYLE_GROUP = 36804;
        public const int HWPAID_TBOX_IMGTILE_TABLE_OUTER_MARGIN_GROUP = 36805;
        public const int HWPAID_TBOX_IMGTILE_TABLE_CELL_MARGIN_GROUP = 36806;
        public const int HWPAID_TBOX_IMGTILE_CELL_SHADE_L = 36807;
        public const int HWPAID_TBOX_IMGTILE_CELL_SHADE_D = 36808;
        public const int HWPAID_TBOX_IMGTILE_DRAW_BS_GROUP = 36809;
        public const int HWPAID_TBOX_IMGTILE_DRAW_BA_GROUP = 36810;
        public const int HWPAID_TBOX_IMGTILE_DRAW_FC_GROUP = 36811;
        public const int HWPAID_TBOX_IMGTILE_DRAW_SB_GROUP = 36812;
        public const int HWPAID_TBOX_IMGTILE_DRAW_CO_GROUP = 36813;
        public const int HWPAID_TBOX_IMGTILE_CELL_SHADE_INC_GROUP = 36814;
        public const int HWPAID_TBOX_IMGTILE_CELL_SHADE_DEC_GROUP = 36815;
        public const int HWPAID_TBOX_IMGTILE_MULTI_COLUMN_GROUP = 36816;
        public const int HWPAID_TBOX_IMGTILE_CHART_STYLE_GROUP = 36817;
        public const int HWPAID_TBOX_IMGTILE_DRAW_PICTURE_EFFECT_GROUP = 36818;
        public const int HWPAID_TBOX_IMGTILE_EQUATION_GROUP = 36819;
        /// <summary>
        /// Menu numbers run without gaps from 36820 to 36839.
        /// </summary>
        public const int HWPAID_MENUEX_EDIT_CHANGE_CHAR_OFFICE9 = 36820;
        public const int HWPAID_MENUEX_WINDOW_SPLIT = 36821;
        public const int HWPAID_MENUEX_TABLE_AUTO_DRAW = 36822;
        public const int HWPAID_MENUEX_PARA_SHAPE_ALIGN = 36823;
        public const int HWPAID_MENUEX_MAILMERGE = 36824;
        public const int HWPAID_MENUEX_INDEX = 36825;
        public const int HWPAID_MENUEX_CONTENTS = 36826;
        public const int HWPAID_MENUEX_PRESENTATION = 36827;
        public const int HWPAID_MENUEX_CUSTOMIZE_TOOLBAR = 36828;
        public const int HWPAID_MENUEX_TABLE_CELL_ALIGN = 36829;
        public const int HWPAID_MENUEX_TABLE_CELL_BORDER = 36830;
        public const int HWPAID_MENUEX_SHAPE_OBJECT_LINE_STYLE = 36831;
        public const int HWPAID_MENUEX_SHAPE_GROUP = 36832;
        public const int HWPAID_MENUEX_OBJECT_ROTATE_OFFICE9 = 36833;
        public const int HWPAID_MENUEX_PICTURE_LINE_STYLE = 36834;
        public const int HWPAID_MENUEX_CHART_DATA_RANGE = 36835;
        public const int HWPAID_MENUEX_PAGEVIEW_TYPE = 36836;
        public const int HWPAID_MENUEX_DICTIONARY = 36837;
        public const int HWPAID_MENUEX_MEMO = 36838;
        public const int HWPAID_MENUEX_MEMO_LINE_STYLE = 36839;
        /// <summary>
        /// 36856 to 36861 are followed by a skip at 36862. The four tool box equation groups are
        /// their tile group counterparts plus 5, for example 36858 + 5 = 36863.
        /// </summary>
        public const int HWPAID_TBOX_HNC_COMM = 36856;
        public const int HWPAID_MENUEX_EQUATION = 36857;
        public const int HWPAID_IMGTILE_GROUP_EQUATION_BASICS = 36858;
        public const int HWPAID_IMGTILE_GROUP_EQUATION_EXPONENTS = 36859;
        public const int HWPAID_IMGTILE_GROUP_EQUATION_GEOMETRIC = 36860;
        public const int HWPAID_IMGTILE_GROUP_EQUATION_MISC = 36861;
        public const int HWPAID_TBOX_IMGTILE_EQUATION_BASICS_GROUP = 36863;
        public const int HWPAID_TBOX_IMGTILE_EQUATION_EXPONENTS_GROUP = 36864;
        public const int HWPAID_TBOX_IMGTILE_EQUATION_GEOMETRIC_GROUP = 36865;
        public const int HWPAID_TBOX_IMGTILE_EQUATION_MISC_GROUP = 36866;
        public const int HWPAID_CONTINUE_TO_DRAW_SHAPES = 36867;
        public const int HWPAID_MENUEX_DUMMY = 36868;
        /// <summary>
        /// Test menus take 54528 to 54532. 54533 is shared with HWPAID_MASTER_PAGE_FRAME and 54534
        /// with HWPAID_PRINT_CSDWRITER.
        /// </summary>
        public const int HWPAID_TESTMENU1 = 54528;
        public const int HWPAID_TESTMENU2 = 54529;
        public const int HWPAID_TESTMENU3 = 54530;
        public const int HWPAID_TESTMENU4 = 54531;
        public const int HWPAID_TESTMENU5 = 54532;
        public const int HWPAID_TEST_OBJLINEFILL_PICKER_TYPE = 54533;
        public const int HWPAID_TESTBUILD_OPT = 54534;
        /// <summary>
        /// Five consecutive numbers 54581 to 54585.
        /// </summary>
        public const int HWPAID_TBTEST_LABEL = 54581;
        public const int HWPAID_TBTEST_CHECKBOX = 54582;
        public const int HWPAID_TOOLBOX_IMAGE_TILE = 54583;
        public const int HWPAID_IMAGE_GROUP = 54584;
        public const int HWPAID_TOOLBOX_IMGTLE_STYLE = 54585;
        /// <summary>
        /// Shares 54548 with HWPAID_WEB_SEARCH.
        /// </summary>
        public const int HWPAID_IMGGRP_STYLE = 54548;
        /// <summary>
        /// Each popup number is followed by its _EP variant at plus 1, for example 54562 and 54563.
        /// The run skips 54570 to 54575, and the USA pair continues at 54586 and 54587.
        /// </summary>
        public const int HWPAID_VIEW_GROUP_POPUP = 54562;
        public const int HWPAID_VIEW_GROUP_POPUP_EP = 54563;
        public const int HWPAID_WINDOW_GROUP_POPUP = 54564;
        public const int HWPAID_WINDOW_GROUP_POPUP_EP = 54565;
        public const int HWPAID_OBJECT_WRAP_GROUP_POPUP = 54566;
        public const int HWPAID_OBJECT_WRAP_GROUP_POPUP_EP = 54567;
        public const int HWPAID_FORM_WRAP_GROUP_POPUP = 54568;
        public const int HWPAID_FORM_WRAP_GROUP_POPUP_EP = 54569;
        public const int HWPAID_MASTER_TYPE_GROUP_POPUP = 54576;
        public const int HWPAID_MASTER_TYPE_GROUP_POPUP_EP = 54577;
        public const int HWPAID_TABLE_WRAP_GROUP_POPUP = 54578;
        public const int HWPAID_TABLE_WRAP_GROUP_POPUP_EP = 54579;
        public const int HWPAID_TABLE_APYOPTION_GROUP_POPUP_EP = 54580;
        public const int HWPAID_VIEW_GROUP_POPUP_USA = 54586;
        public const int HWPAID_VIEW_GROUP_POPUP_EP_USA = 54587;
        /// <summary>
        /// These test popups take 54552 and 54553, skip to 54560 and 54561, and end just below
        /// HWPAID_VIEW_GROUP_POPUP (54562).
        /// </summary>
        public const int HWPAID_TOOLBOX_GROUP_POPUP_TEST = 54552;
        public const int HWPAID_TOOLBOX_EP_GROUP_POPUP_TEST = 54553;
        public const int HWPAID_TOOLBOX_EP_GROUP_POPUP_TEST2 = 54560;
        public const int HWPAID_TOOLBOX_EP_GROUP_POPUP_TEST3 = 54561;
        /// <summary>
        /// 54657 stands apart from the popup and test numbers above it.
        /// </summary>
        public const int HWPAID_INSERT_COVER_PAGE = 54657;
        /// <summary>
        /// The toolbox tab span runs from 23072 to 23295. The tab names start at BEGIN + 1 (23073
        /// for FILE), and HWPAID_TBTEST_MENU holds the END value 23295.
        /// </summary>
        public const int BEGIN_TOOLBOXTAB_ID = 23072;
        public const int END_TOOLBOXTAB_ID = 23295;
        public const int HWPAID_TBOXTAB_FILE = 23073;
        public const int HWPAID_TBOXTAB_EDIT = 23074;
        public const int HWPAID_TBOXTAB_VIEW = 23075;
        public const int HWPAID_TBOXTAB_INSERT = 23076;
        public const int HWPAID_TBOXTAB_FORMAT = 23077;
        public const int HWPAID_TBOXTAB_PAGE = 23078;
        public const int HWPAID_TBOXTAB_TOOL = 23079;
        public const int HWPAID_TBOXTAB_WINDOW = 23080;
        public const int HWPAID_TBOXTAB_HELP = 23081;
        public const int HWPAID_TBOXTAB_SECURITY = 23082;
        public const int HWPAID_TBOXTAB_MASTERPAGE = 23083;
        public const int HWPAID_TBOXTAB_PREVIEW = 23084;
        public const int HWPAID_TBOXTAB_NOTE = 23085;
        public const int HWPAID_TBOXTAB_XML = 23086;
        public const int HWPAID_TBOXTAB_HEADER_FOOTER = 23087;
        public const int HWPAID_TBOXTAB_FILE_VERSION_DIFF = 23088;
        public const int HWPAID_TBOXTAB_FRAME_FULL_SCREEN = 23089;
        /// <summary>
        /// The run skips 23091 and 23092 between COMMENT and TABLE; the same two-slot gap appears
        /// in each of the three offset sets below.
        /// </summary>
        public const int HWPAID_TBOXTAB_COMMENT = 23090;
        public const int HWPAID_TBOXTAB_TABLE = 23093;
        public const int HWPAID_TBOXTAB_SHAPEOBJECT = 23094;
        public const int HWPAID_TBOXTAB_PICTURE = 23095;
        public const int HWPAID_TBOXTAB_TEXTART = 23096;
        public const int HWPAID_TBOXTAB_MEMO = 23097;
        public const int HWPAID_TBOXTAB_FORMOBJ = 23098;
        public const int HWPAID_TBOXTAB_CHART = 23099;
        public const int HWPAID_TBOXTAB_REVIEW = 23100;
        public const int HWPAID_TBOXTAB_FILE_DIFF = 23101;
        /// <summary>
        /// Each USA tab is its plain tab plus 30, and BEGIN_USA is 23072 + 30 = 23102; for example
        /// 23101 + 30 = 23131 for FILE_DIFF.
        /// </summary>
        public const int USA_TBOX_OFFSET = 30;
        public const int BEGIN_USA_TOOLBOXTAB_ID = 23102;
        public const int HWPAID_USA_TBOXTAB_FILE = 23103;
        public const int HWPAID_USA_TBOXTAB_EDIT = 23104;
        public const int HWPAID_USA_TBOXTAB_VIEW = 23105;
        public const int HWPAID_USA_TBOXTAB_INSERT = 23106;
        public const int HWPAID_USA_TBOXTAB_FORMAT = 23107;
        public const int HWPAID_USA_TBOXTAB_PAGE = 23108;
        public const int HWPAID_USA_TBOXTAB_TOOL = 23109;
        public const int HWPAID_USA_TBOXTAB_WINDOW = 23110;
        public const int HWPAID_USA_TBOXTAB_HELP = 23111;
        public const int HWPAID_USA_TBOXTAB_SECURITY = 23112;
        public const int HWPAID_USA_TBOXTAB_MASTERPAGE = 23113;
        public const int HWPAID_USA_TBOXTAB_PREVIEW = 23114;
        public const int HWPAID_USA_TBOXTAB_NOTE = 23115;
        public const int HWPAID_USA_TBOXTAB_XML = 23116;
        public const int HWPAID_USA_TBOXTAB_HEADER_FOOTER = 23117;
        public const int HWPAID_USA_TBOXTAB_FILE_VERSION_DIFF = 23118;
        public const int HWPAID_USA_TBOXTAB_FRAME_FULL_SCREEN = 23119;
        public const int HWPAID_USA_TBOXTAB_COMMENT = 23120;
        public const int HWPAID_USA_TBOXTAB_TABLE = 23123;
        public const int HWPAID_USA_TBOXTAB_SHAPEOBJECT = 23124;
        public const int HWPAID_USA_TBOXTAB_PICTURE = 23125;
        public const int HWPAID_USA_TBOXTAB_TEXTART = 23126;
        public const int HWPAID_USA_TBOXTAB_MEMO = 23127;
        public const int HWPAID_USA_TBOXTAB_FORMOBJ = 23128;
        public const int HWPAID_USA_TBOXTAB_CHART = 23129;
        public const int HWPAID_USA_TBOXTAB_REVIEW = 23130;
        public const int HWPAID_USA_TBOXTAB_FILE_DIFF = 23131;
        /// <summary>
        /// The MSO2010 set sits at plus 60 on the same slots with different names: OFFICE 23133
        /// takes FILE's slot (23073 + 60) and REVIEW 23140 takes WINDOW's slot (23080 + 60). The
        /// slots 23141 and 23142 stay unnamed, and the set ends at CHART 23159.
        /// </summary>
        public const int MSO2010_TBOX_OFFSET = 60;
        public const int BEGIN_MSO2010_TOOLBOXTAB_ID = 23132;
        public const int HWPAID_TBOXTAB_MSO2010_OFFICE = 23133;
        public const int HWPAID_TBOXTAB_MSO2010_HOME = 23134;
        public const int HWPAID_TBOXTAB_MSO2010_VIEW = 23135;
        public const int HWPAID_TBOXTAB_MSO2010_INSERT = 23136;
        public const int HWPAID_TBOXTAB_MSO2010_PAGELAYOUT = 23137;
        public const int HWPAID_TBOXTAB_MSO2010_REFERENCE = 23138;
        public const int HWPAID_TBOXTAB_MSO2010_MAIL = 23139;
        public const int HWPAID_TBOXTAB_MSO2010_REVIEW = 23140;
        public const int HWPAID_TBOXTAB_MSO2010_MASTERPAGE = 23143;
        public const int HWPAID_TBOXTAB_MSO2010_PREVIEW = 23144;
        public const int HWPAID_TBOXTAB_MSO2010_NOTE = 23145;
        public const int HWPAID_TBOXTAB_MSO2010_XML = 23146;
        public const int HWPAID_TBOXTAB_MSO2010_HEADER_FOOTER = 23147;
        public const int HWPAID_TBOXTAB_MSO2010_FILE_VERSION_DIFF = 23148;
        public const int HWPAID_TBOXTAB_MSO2010_FRAME_FULL_SCREEN = 23149;
        public const int HWPAID_TBOXTAB_MSO2010_COMMENT = 23150;
        public const int HWPAID_TBOXTAB_MSO2010_TABLE = 23153;
        public const int HWPAID_TBOXTAB_MSO2010_SHAPEOBJECT = 23154;
        public const int HWPAID_TBOXTAB_MSO2010_PICTURE = 23155;
        public const int HWPAID_TBOXTAB_MSO2010_TEXTART = 23156;
        public const int HWPAID_TBOXTAB_MSO2010_MEMO = 23157;
        public const int HWPAID_TBOXTAB_MSO2010_FORMOBJ = 23158;
        public const int HWPAID_TBOXTAB_MSO2010_CHART = 23159;
        /// <summary>
        /// The USA MSO2010 set is the plain set plus 90 and the MSO2010 set plus 30, for example
        /// 23159 + 30 = 23189 for CHART; BEGIN_USA_MSO2010 is 23072 + 90 = 23162.
        /// </summary>
        public const int MSO2010_USA_TBOX_OFFSET = 90;
        public const int BEGIN_USA_MSO2010_TOOLBOXTAB_ID = 23162;
        public const int HWPAID_USA_TBOXTAB_MSO2010_OFFICE = 23163;
        public const int HWPAID_USA_TBOXTAB_MSO2010_HOME = 23164;
        public const int HWPAID_USA_TBOXTAB_MSO2010_VIEW = 23165;
        public const int HWPAID_USA_TBOXTAB_MSO2010_INSERT = 23166;
        public const int HWPAID_USA_TBOXTAB_MSO2010_PAGELAYOUT = 23167;
        public const int HWPAID_USA_TBOXTAB_MSO2010_REFERENCE = 23168;
        public const int HWPAID_USA_TBOXTAB_MSO2010_MAIL = 23169;
        public const int HWPAID_USA_TBOXTAB_MSO2010_REVIEW = 23170;
        public const int HWPAID_USA_TBOXTAB_MSO2010_MASTERPAGE = 23173;
        public const int HWPAID_USA_TBOXTAB_MSO2010_PREVIEW = 23174;
        public const int HWPAID_USA_TBOXTAB_MSO2010_NOTE = 23175;
        public const int HWPAID_USA_TBOXTAB_MSO2010_XML = 23176;
        public const int HWPAID_USA_TBOXTAB_MSO2010_HEADER_FOOTER = 23177;
        public const int HWPAID_USA_TBOXTAB_MSO2010_FILE_VERSION_DIFF = 23178;
        public const int HWPAID_USA_TBOXTAB_MSO2010_FRAME_FULL_SCREEN = 23179;
        public const int HWPAID_USA_TBOXTAB_MSO2010_COMMENT = 23180;
        public const int HWPAID_USA_TBOXTAB_MSO2010_TABLE = 23183;
        public const int HWPAID_USA_TBOXTAB_MSO2010_SHAPEOBJECT = 23184;
        public const int HWPAID_USA_TBOXTAB_MSO2010_PICTURE = 23185;
        public const int HWPAID_USA_TBOXTAB_MSO2010_TEXTART = 23186;
        public const int HWPAID_USA_TBOXTAB_MSO2010_MEMO = 23187;
        public const int HWPAID_USA_TBOXTAB_MSO2010_FORMOBJ = 23188;
        public const int HWPAID_USA_TBOXTAB_MSO2010_CHART = 23189;
        /// <summary>
        /// Shares 23295 with END_TOOLBOXTAB_ID, the last number of the toolbox tab span.
        /// </summary>
        public const int HWPAID_TBTEST_MENU = 23295;
        /// <summary>
        /// Indicators follow BEGIN at 54785 to 54806 but skip 54799. CHARACTERINFO and ADDONINFO
        /// (54805, 54806) are declared before OVER (54797).
        /// </summary>
        public const int BEGIN_HWPSTATUSBAR_ID = 54784;
        public const int HWPAID_INDICATOR_EXT = 54785;
        public const int HWPAID_INDICATOR_CAPS = 54786;
        public const int HWPAID_INDICATOR_NUM = 54787;
        public const int HWPAID_INDICATOR_SCRL = 54788;
        public const int HWPAID_INDICATOR_REC = 54789;
        public const int HWPAID_INDICATOR_ZOOMCTRL = 54790;
        public const int HWPAID_INDICATOR_VIEWMODECTRL = 54791;
        public const int HWPAID_INDICATOR_VIEWTYPE = 54792;
        public const int HWPAID_INDICATOR_PAGEINFO = 54793;
        public const int HWPAID_INDICATOR_COLUMNNO = 54794;
        public const int HWPAID_INDICATOR_LINEINFO = 54795;
        public const int HWPAID_INDICATOR_CHARUNIT = 54796;
        public const int HWPAID_INDICATOR_CHARACTERINFO = 54805;
        public const int HWPAID_INDICATOR_ADDONINFO = 54806;
        public const int HWPAID_INDICATOR_OVER = 54797;
        public const int HWPAID_INDICATOR_ISMODIFIED = 54798;
        public const int HWPAID_INDICATOR_CONTROLINFO = 54800;
        public const int HWPAID_INDICATOR_PREVIEW = 54801;
        public const int HWPAID_INDICATOR_MACRO_PAUSE = 54802;
        public const int HWPAID_INDICATOR_MACRO_STOP = 54803;
        public const int HWPAID_INDICATOR_TRACKCHANGE = 54804;

        /// <summary>
        /// Shares 34295 with HWPAID_OUTLINE_NUMBER_NONE, so code branching on numbers can use just
        /// one of these two names.
        /// </summary>
        public const int HWPAID_PARA_HEADING = 34295; //'개요 번호
        /// <summary>
        /// The three vertical alignment numbers below are this value plus 1, 2 and 3.
        /// </summary>
        public const int BEGIN_USER_EXTENSION = 56577;

        /// <summary>
        /// Top, center, bottom keep the order of HWPAID_TABLE_VALIGN_TOP to BOTTOM (35520 to 35522)
        /// and HWPAID_TEXTBOX_VALIGN_TOP to BOTTOM (34747 to 34749), but at 56578 to 56580.
        /// </summary>
        public const int HWPAID_VALIGN_TOP = 56578;
        public const int HWPAID_VALIGN_CENTER = 56579;
        public const int HWPAID_VALIGN_BOTTOM = 56580;
        #endregion
    }
}
