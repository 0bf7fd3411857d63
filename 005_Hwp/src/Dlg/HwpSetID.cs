/*
 * Gives fixed integer names to parameter-set IDs and to the item IDs stored inside those sets, so
 * dialog and action code can pass numbers by name instead of by literal. The numbers fall into
 * bands whose bounds are declared here as *_BEGIN and *_END constants: set IDs from 512 and from
 * the 12288 action band, a 32768 shape band, and item IDs in the 16384, 24576, 28672 and 40960
 * bands. Item numbering restarts for each group, so one integer such as 16385 names a different
 * item in the draw, fill, form or print groups. There is no state and no method; the class is a
 * lookup of constant values.
 */
namespace Hwp.Dlg
{
    /// <summary>
    /// A static class of const fields, so it cannot be instantiated and the C# compiler copies each
    /// value into the code that uses it. Changing a number here reaches other assemblies only after
    /// they are rebuilt, and a number already written into stored data keeps the value that was
    /// current then. Many names share one value, and the order of declaration has no effect on any
    /// value.
    /// </summary>
    public static class HwpSetID
    {
        /// <summary>
        /// The seven HNCITID_ values 1 through 7 repeat, name for name, HWPITID_SET_FOCUS_TO
        /// through HWPITID_DIALOG_REMOVE_TABS further down, so code written against either prefix
        /// addresses the same item number. Editing one list without the other would make the two
        /// prefixes disagree. These small numbers also coincide with HWPITID_HS_CHAR_SHAPE (1)
        /// through HWPITID_HS_NITEMS (8), so the set they are read against decides what they mean.
        /// </summary>
        public const int HNCITID_SET_FOCUS_TO = 1;
        public const int HNCITID_DEFAULT_TAB = 2;
        public const int HNCITID_DIALOG_OPTION = 3;
        public const int HNCITID_DIALOG_RESULT = 4;
        public const int HNCITID_SELECTIVE_GET = 5;
        public const int HNCITID_ACTIVE_TAB_PROPERTY = 6;
        public const int HNCITID_DIALOG_REMOVE_TABS = 7;
        /// <summary>
        /// The generic set band runs from 512 through 12287 inclusive, 12287 − 512 + 1 = 11776
        /// numbers, while the sets declared below use 512 to 777 of it. HWPSETID_ACTION_BEGIN is
        /// exactly this END + 1 (12287 + 1 = 12288), so the two set bands meet with no overlap and
        /// no gap.
        /// </summary>
        public const int HWPSETID_COEGN_BEGIN = 512;
        public const int HWPSETID_COEGN_END = 12287;
        /// <summary>
        /// The action set band runs 12288 through 16383, which is 4096 numbers. HWPSETID_STYLE is
        /// its first member and HWPSETID_PRESENTATION_RANGE at 12387 is the highest action set in
        /// its run. A few action-set names below hold 16385, 16387 and 16388, which are above this
        /// END, so a range test on 12288..16383 does not match them.
        /// </summary>
        public const int HWPSETID_ACTION_BEGIN = 12288;
        public const int HWPSETID_ACTION_END = 16383;
        /// <summary>
        /// HWPSETID_USER and SHAPESETID_SHAPE_BEGIN further down are both 32768, so the user set
        /// number and the start of the shape set band are one and the same integer. 32768 is also
        /// one above HWPITID_ACTION_END (32767), the top of the two item bands.
        /// </summary>
        public const int HWPSETID_USER = 32768;
        /// <summary>
        /// Item IDs have two main bands: the generic band 16384..28671 (12288 numbers) and the
        /// action band 28672..32767 (4096 numbers). As with the set bands, each END is inclusive
        /// and the next BEGIN is END + 1 (28671 + 1 = 28672). The generic item band starts one
        /// above HWPSETID_ACTION_END (16383), so the bands do not overlap, though single names step
        /// outside them, for example HWPSETID_CHANGEROME at 16387 and HWPITID_CTRL_DATA at 539.
        /// </summary>
        public const int HWPITID_COEGN_BEGIN = 16384;
        public const int HWPITID_COEGN_END = 28671;
        public const int HWPITID_ACTION_BEGIN = 28672;
        public const int HWPITID_ACTION_END = 32767;
        /// <summary>
        /// HWPITID_BEGIN repeats HWPITID_COEGN_BEGIN (16384). The same number is the first item of
        /// many groups below, for example HWPITID_CS_FACE_NAME_HANGUL, HWPITID_PS_LEFT_MARGIN and
        /// HWPITID_TD_AUTO_TAB_LEFT.
        /// </summary>
        public const int HWPITID_BEGIN = 16384;
        /// <summary>
        /// Shape sets start at 32768 and shape items at 40960, which is 32768 + 8192. The shape
        /// sets declared near the end lie between 32771 and 32795, and the shape items run from
        /// 40961 to 40978, one above SHAPEITID_SHAPE_BEGIN rather than at it.
        /// </summary>
        public const int SHAPESETID_SHAPE_BEGIN = 32768;
        public const int SHAPEITID_SHAPE_BEGIN = 40960;
        /// <summary>
        /// 24576 lies inside the generic item band, 8192 above its start and 4096 below the action
        /// item band (28672 − 24576 = 4096). Items at this number and just above carry the names of
        /// other sets, for example HWPITID_SECDEF_PAGEDEF (24576), HWPITID_PS_TABDEF (24576) and
        /// HWPITID_TABLE_BORDER_FILL (24580), next to the set IDs HWPSETID_PAGEDEF, HWPSETID_TABDEF
        /// and HWPSETID_BORDER_FILL declared earlier.
        /// </summary>
        public const int HWPITID_PARAMSET_BEGIN = 24576;
        /// <summary>
        /// Generic sets are numbered upward from the band start (512 = HWPSETID_COEGN_BEGIN), one
        /// number per set through 592; 528 and 568 have no name in this list. Some of these values
        /// are repeated by HWPITID_ names below: HWPITID_TABLE_CELL and HWPITID_SHPAE_TABLE_CELL
        /// equal HWPSETID_CELL (532), and HWPITID_CTRL_DATA equals HWPSETID_CTRL_DATA (539).
        /// </summary>
        public const int HWPSETID_SECDEF = 512;
        public const int HWPSETID_PAGEDEF = 513;
        public const int HWPSETID_COLDEF = 514;
        /// <summary>
        /// HWPSETID_CHAR_SHAPE (515) is a set number; the HWPITID_CS_ items further down and
        /// HWPITID_STYLE_CHAR_SHAPE (24576) are item numbers, so the three cannot stand in for one
        /// another even where the names match.
        /// </summary>
        public const int HWPSETID_CHAR_SHAPE = 515;
        public const int HWPSETID_VIEW_PROPERTIES = 516;
        public const int HWPSETID_APP_STATE = 517;
        public const int HWPSETID_SHAPE_OBJECT = 518;
        public const int HWPSETID_PRINT = 519;
        public const int HWPSETID_TABDEF = 520;
        /// <summary>
        /// HWPSETID_PARA_SHAPE (521) is the set number whose name matches the HWPITID_PS_ items;
        /// those items start at 16384 and do not contain 521.
        /// </summary>
        public const int HWPSETID_PARA_SHAPE = 521;
        public const int HWPSETID_FOOTNOTE_SHAPE = 522;
        public const int HWPSETID_AUTO_NUM = 523;
        public const int HWPSETID_PAGE_NUM_CTRL = 524;
        public const int HWPSETID_PAGE_HIDING = 525;
        public const int HWPSETID_PAGE_NUM_POS = 526;
        public const int HWPSETID_HEADER_FOOTER = 527;
        public const int HWPSETID_MAILMERGE_GENERATE = 529;
        public const int HWPSETID_LIST_PROPERTIES = 530;
        public const int HWPSETID_TABLE = 531;
        public const int HWPSETID_CELL = 532;
        public const int HWPSETID_TABLE_CREATION = 533;
        public const int HWPSETID_SUMMARY_INFO = 534;
        public const int HWPSETID_STYLE_ITEM = 535;
        public const int HWPSETID_SPELLINGCHECK = 536;
        public const int HWPSETID_PRESENTATION = 537;
        public const int HWPSETID_GRID_INFO = 538;
        public const int HWPSETID_CTRL_DATA = 539;
        public const int HWPSETID_DOC_DATA = 540;
        public const int HWPSETID_NUMBERING_SHAPE = 541;
        public const int HWPSETID_BULLET_SHAPE = 542;
        public const int HWPSETID_INDEXMARK = 543;
        public const int HWPSETID_CHCOMPOSE = 544;
        public const int HWPSETID_CROSSREF = 545;
        public const int HWPSETID_TABLE_SPLIT_CELL = 546;
        /// <summary>
        /// Three border-fill set numbers follow one another here (547, 548, 549), and further on
        /// HWPSETID_CELL_BORDER_FILL (555) and HWPSETID_TABLE_BORDER_FILL (589) add two more; the
        /// item numbers with BF, PBF, CBF and TBF names lie between 16484 and 17610.
        /// </summary>
        public const int HWPSETID_BORDER_FILL = 547;
        public const int HWPSETID_BORDER_FILL_EXT = 548;
        public const int HWPSETID_PAGE_BORDER_FILL = 549;
        public const int HWPSETID_PASSWORD = 550;
        public const int HWPSETID_FIELD_CTRL = 551;
        public const int HWPSETID_TEXT_CTRL = 552;
        public const int HWPSETID_DUTMAL = 553;
        public const int HWPSETID_MODIFYCTRL = 554;
        public const int HWPSETID_CELL_BORDER_FILL = 555;
        public const int HWPSETID_TABLE_DELETE_LINE = 556;
        public const int HWPSETID_TABLE_INSERT_LINE = 557;
        public const int HWPSETID_CAPTION = 558;
        public const int HWPSETID_HYPERLINK_JUMP = 559;
        public const int HWPSETID_INPUT_HANJA = 560;
        public const int HWPSETID_TABLE_DRAW_PEN = 561;
        public const int HWPSETID_EQEDIT = 562;
        public const int HWPSETID_CAPTURE_END = 563;
        public const int HWPSETID_PRINT_TO_IMAGE = 564;
        public const int HWPSETID_FILE_SAVEBLOCK = 565;
        public const int HWPSETID_FILE_SEND_MAIL = 566;
        public const int HWPSETID_MESSAGEBOX = 567;
        /// <summary>
        /// HWPSETID_TABLE_CHART_INFO (569) differs from HWPITID_TABLE_CHART_INFO (24581) further
        /// down; the names differ only by prefix, so picking the wrong one changes the number by
        /// more than 24000.
        /// </summary>
        public const int HWPSETID_TABLE_CHART_INFO = 569;
        public const int HWPSETID_TABLE_TBL_TO_STR = 570;
        public const int HWPSETID_TABLE_STR_TO_TBL = 571;
        public const int HWPSETID_FLASH_PROPERTIES = 572;
        public const int HWPSETID_MOVIE_PROPERTIES = 573;
        public const int HWPSETID_TEXTART = 574;
        public const int HWPSETID_FINDREPLACE = 575;
        public const int HWPSETID_TABLE_TEMPLATE = 576;
        public const int HWPSETID_DOC_SECURITY = 577;
        public const int HWPSETID_LABEL = 578;
        public const int HWPSETID_MARKPEN_SHAPE = 579;
        public const int HWPSETID_DOC_DRM = 580;
        public const int HWPSETID_PASTE_HTML_DIALOG = 581;
        public const int HWPSETID_OLE_CREATION = 582;
        public const int HWPSETID_TABLE_SWAP = 583;
        public const int HWPSETID_VERSION_INFO = 584;
        public const int HWPSETID_MEMO_SHAPE = 585;
        public const int HWPSETID_SORT = 586;
        public const int HWPSETID_PLUGIN_CREATION = 587;
        public const int HWPSETID_COMPATIBLE_DOCUMENT = 588;
        public const int HWPSETID_TABLE_BORDER_FILL = 589;
        public const int HWPSETID_CHCOMPOSE_SHAPES = 590;
        public const int HWPSETID_IMAGE_SAVEAS = 591;
        /// <summary>
        /// HWPSETID_RW_PASSWORD (592) is the last set in the consecutive run that started at 512.
        /// Its items, HWPITID_RW_PASSWD_, put the read string first at 16384, while HWPITID_PASSWD_
        /// under HWPSETID_PASSWORD puts the plain string first, so fields with like names have
        /// different numbers in the two groups.
        /// </summary>
        public const int HWPSETID_RW_PASSWORD = 592;
        /// <summary>
        /// The draw set band runs 612..661, and HWPSETID_DRAW_BEGIN equals its first member
        /// HWPSETID_DRAW_LAYOUT. Its END (661) is 24 above the last draw set declared,
        /// HWPSETID_CHART_DATA at 637, so 638..661 carry no name and neither do 635 and 636.
        /// HWPITID_SHAPE_DRAW_* below repeat 612..629 one for one, and HWPSETID_RANGETAG_SHAPE
        /// (662) is END + 1.
        /// </summary>
        public const int HWPSETID_DRAW_BEGIN = 612;
        public const int HWPSETID_DRAW_LAYOUT = 612;
        public const int HWPSETID_DRAW_LINE_ATTR = 613;
        public const int HWPSETID_DRAW_FILL_ATTR = 614;
        public const int HWPSETID_IMAGE_ATTR = 615;
        public const int HWPSETID_DRAW_RECT_TYPE = 616;
        public const int HWPSETID_DRAW_ARC_TYPE = 617;
        public const int HWPSETID_DRAW_RESIZE = 618;
        public const int HWPSETID_DRAW_ROTATE = 619;
        public const int HWPSETID_DRAW_EDIT_DETAIL = 620;
        public const int HWPSETID_IMAGE_SCISSORING = 621;
        public const int HWPSETID_SC_ACTION = 622;
        public const int HWPSETID_CTRL_HYPERLINK = 623;
        public const int HWPSETID_COORD_INFO = 624;
        public const int HWPSETID_SO_MOUSE_OPTION = 625;
        public const int HWPSETID_SO_EQUATION_OPTION = 626;
        public const int HWPSETID_DRAW_SHEAR = 627;
        public const int HWPSETID_DRAW_TEXTART = 628;
        public const int HWPSETID_DRAW_SHADOW = 629;
        public const int HWPSETID_DRAW_CONNECTLINE = 630;
        public const int HWPSETID_SHAPE_GUIDELINE = 631;
        public const int HWPSETID_DRAW_TEXTBOX = 632;
        public const int HWPSETID_SHAPEOBJ_COMMENT = 633;
        public const int HWPSETID_CHART_SHAPE = 634;
        public const int HWPSETID_CHART_DATA = 637;
        /// <summary>
        /// Both the draw band (612..661) and the form band (712..761) hold 50 numbers counted
        /// inclusively, and their starts are 100 apart.
        /// </summary>
        public const int HWPSETID_DRAW_END = 661;
        public const int HWPSETID_RANGETAG_SHAPE = 662;
        /// <summary>
        /// The form set band runs 712..761 with eight sets named at 712..719; HWPITID_SHPAE_FORM_*
        /// below repeat 712..719, so the same eight numbers serve as both set and item values.
        /// HWPSETID_REVISIONDEF (762) is END + 1.
        /// </summary>
        public const int HWPSETID_FORM_BEGIN = 712;
        public const int HWPSETID_FORM_GENERAL = 712;
        public const int HWPSETID_FORM_COMMON_ATTR = 713;
        public const int HWPSETID_FORM_CHARSHAPE_ATTR = 714;
        public const int HWPSETID_FORM_BUTTON_ATTR = 715;
        public const int HWPSETID_FORM_COMBOBOX_ATTR = 716;
        public const int HWPSETID_FORM_EDIT_ATTR = 717;
        public const int HWPSETID_FORM_SCROLLBAR_ATTR = 718;
        public const int HWPSETID_FORM_LISTBOX_ATTR = 719;
        public const int HWPSETID_FORM_END = 761;
        /// <summary>
        /// After the form band the sets continue 762 through 769, then 772 and 775..777; 770, 771,
        /// 773 and 774 have no name in this list.
        /// </summary>
        public const int HWPSETID_REVISIONDEF = 762;
        public const int HWPSETID_XSEC_ACTION = 763;
        /// <summary>
        /// This is an TALRETEC-prefixed set number sitting among the HWP sets at 764. It pairs with
        /// the nested item HNCITID_PR_PRINT_WATERMARK (24576) in the print set.
        /// </summary>
        public const int HNCSETID_PRINT_WATERMARK = 764;
        public const int HWPSETID_CERT_DRM_ACTION = 765;
        public const int HWPSETID_FILE_SAVE_DAISY = 766;
        public const int HWPSETID_PRONOUNCE_INFO = 767;
        public const int HWPSETID_TRACKCHANGE = 768;
        public const int HWPSETID_BRAILLE_CONVERT = 769;
        public const int HWPSETID_DOCUMENT_SECURITY = 772;
        public const int HWPSETID_BIBLIOGRAPHY = 775;
        public const int HWPSETID_BIBLIOGRAPHY_NAME = 776;
        public const int HWPSETID_BIBLIOGRAPHY_ALL = 777;
        /// <summary>
        /// HNCSETID_ACTION_BEGIN (16384) is one above HWPSETID_ACTION_END and equals
        /// HWPITID_COEGN_BEGIN, so this set band starts on the same integer as the generic item
        /// band; whether 16384 means a set or an item depends on where it is used. The three
        /// underscored names that follow equal HWPSETID_SEARCHADDRESS (16385), HWPSETID_CHANGEROME
        /// (16387) and HWPSETID_CHANGEROMEUSER (16388); 16386 has no name.
        /// </summary>
        public const int HNCSETID_ACTION_BEGIN = 16384;
        public const int _HNCSETID_SEARCHADDRESS = 16385;
        public const int _HNCSETID_CHANGEROME = 16387;
        public const int _HNCSETID_CHANGEROMEUSER = 16388;
        /// <summary>
        /// Action sets count up from HWPSETID_ACTION_BEGIN, so HWPSETID_STYLE shares 12288 with it.
        /// The run skips 12292, 12316, 12329, 12332..12335, 12337 and 12383..12386, and some names
        /// are declared out of numeric order (HWPSETID_HWPDIC at 12315 comes before 12313 and
        /// 12314), so the next free number has to be found by value, not by reading the last line.
        /// </summary>
        public const int HWPSETID_STYLE = 12288;
        public const int HWPSETID_FILE_OPEN = 12289;
        public const int HWPSETID_FILE_SAVEAS = 12290;
        public const int HWPSETID_DROP_CAP = 12291;
        public const int HWPSETID_KEYMACRO = 12293;
        public const int HWPSETID_SHAPECOPYPASTE = 12294;
        public const int HWPSETID_STYLETEMPLATE = 12295;
        public const int HWPSETID_SECTIONAPPLY = 12296;
        /// <summary>
        /// HWPSETID_INSERTFILE is 12297, while HWPSETID_INSERT_FILE below is 12312; the names
        /// differ by one underscore and the values are not interchangeable. The item groups
        /// HWPITID_INSFILE_ and HWPITID_FILEINSERT_ also both start at 28672 but lay out their
        /// fields differently.
        /// </summary>
        public const int HWPSETID_INSERTFILE = 12297;
        public const int HWPSETID_MASTERPAGE = 12298;
        public const int HWPSETID_GOTOE = 12299;
        public const int HWPSETID_INSERT_TEXT = 12300;
        public const int HWPSETID_BOOKMARK = 12301;
        public const int HWPSETID_HYPERLINK = 12302;
        public const int HWPSETID_INSERT_FIELD_TEMPLATE = 12303;
        public const int HWPSETID_IDIOM = 12304;
        public const int HWPSETID_INPUT_CODE_TABLE = 12305;
        public const int HWPSETID_PRIVATE_INFO_SECURITY = 12306;
        public const int HWPSETID_INPUT_HANJA_BUSU = 12307;
        public const int HWPSETID_CONVERT_CASE = 12308;
        public const int HWPSETID_CONVERT_TOHANGUL = 12309;
        public const int HWPSETID_CONVERT_HIRATOGATA = 12310;
        public const int HWPSETID_CONVERT_FULLHALF = 12311;
        public const int HWPSETID_INSERT_FILE = 12312;
        /// <summary>
        /// HWPSETID_HWPDIC (12315) is declared ahead of 12313 and 12314; const values do not depend
        /// on where they are declared, so this order has no effect on any number.
        /// </summary>
        public const int HWPSETID_HWPDIC = 12315;
        public const int HWPSETID_HANTHDIC = 12313;
        public const int HWPSETID_HANJAJAJUN = 12314;
        public const int HWPSETID_DOCFILTERS = 12317;
        public const int HWPSETID_QCORRECT = 12318;
        public const int HWPSETID_INPUT_HANJA_MEAN = 12319;
        public const int HWPSETID_MAKE_CONTENTS = 12320;
        public const int HWPSETID_PREFERENCE = 12321;
        public const int HWPSETID_INTERNET = 12322;
        public const int HWPSETID_FTP_UPLOAD = 12323;
        public const int HWPSETID_FILECONVERT = 12324;
        public const int HWPSETID_CELL_SELECTION_OPT = 12325;
        public const int HWPSETID_DOCUMENT_INFO = 12326;
        public const int HWPSETID_EXCHANGE_FOOTNOTE_ENDNOTE = 12327;
        public const int HWPSETID_SAVE_FOOTNOTE = 12328;
        public const int HWPSETID_VOICECOMMAND = 12330;
        public const int HWPSETID_VOICECOMMANDCONFIG = 12331;
        /// <summary>
        /// These two and HWPSETID_SEARCHADDRESS are declared among the action sets, but their
        /// numbers come from the TALRETEC range at 16384+.
        /// </summary>
        public const int HWPSETID_CHANGEROME = 16387;
        public const int HWPSETID_CHANGEROMEUSER = 16388;
        /// <summary>
        /// HWPSETID_SEARCHFOREIGN (12336) stays inside the action set band, unlike the three names
        /// around it that take values from 16385 to 16388.
        /// </summary>
        public const int HWPSETID_SEARCHFOREIGN = 12336;
        public const int HWPSETID_SEARCHADDRESS = 16385;
        public const int HWPSETID_ADD_HANJA_WORD = 12338;
        public const int HWPSETID_DOCFIND_INFO = 12339;
        public const int HWPSETID_SUM = 12340;
        public const int HWPSETID_HWPCTRL_POS = 12341;
        public const int HWPSETID_HWPCTRL_GETTEXT = 12342;
        public const int HWPSETID_CONVERT_JIANFAN = 12343;
        public const int HWPSETID_HWPCTRL_MOUSEPOS = 12344;
        public const int HWPSETID_HWPCTRL_FILEINFO = 12345;
        public const int HWPSETID_ACTION_CROSSREF = 12346;
        public const int HWPSETID_SAVE_USER_INFO_FILE = 12347;
        public const int HWPSETID_LOAD_USER_INFO_FILE = 12348;
        public const int HWPSETID_USER_QCOMMAND_FILE = 12349;
        public const int HWPSETID_INPUT_DATE_STYLE = 12350;
        public const int HWPSETID_FILE_DISTRIBUTE = 12351;
        public const int HWPSETID_FILE_SET_DISTRIBUTE = 12352;
        public const int HWPSETID_FILE_LINKDOCUMENT = 12353;
        public const int HWPSETID_DOCUMENT_FILETER_DIALOG = 12354;
        public const int HWPSETID_SHAPE_OBJECT_SAVE_AS_PICTURE = 12355;
        public const int HWPSETID_ENGINE_PROPERTIES = 12356;
        public const int HWPSETID_HWPCTRL_SCROLLPOS_INFO = 12357;
        public const int HWPSETID_HWPCTRL_EVENT_MESSAGE = 12358;
        public const int HWPSETID_FILE_XML_SCHEMA = 12359;
        public const int HWPSETID_FORMOBJ_INPUT_CODE_TABLE = 12360;
        public const int HWPSETID_FORMOBJ_INPUT_HANJA = 12361;
        public const int HWPSETID_FORMOBJ_HANJA_BUSU = 12362;
        public const int HWPSETID_FORMOBJ_HANJA_MEAN = 12363;
        public const int HWPSETID_FORMOBJ_INPUT_IDIOM = 12364;
        public const int HWPSETID_HWPCTRL_VIEWSTATUS = 12365;
        public const int HWPSETID_SCRMACRO = 12366;
        public const int HWPSETID_FILE_OPENSAVE = 12367;
        public const int HWPSETID_XML_OPENSAVE = 12368;
        public const int HWPSETID_XML_SCHEMA = 12369;
        public const int HWPSETID_SHAPEOBJECT_COPYPASTE = 12370;
        public const int HWPSETID_DELETE_CTRLS = 12371;
        public const int HWPSETID_STYLE_DELETE = 12372;
        public const int HWPSETID_TEXT_VERTICAL = 12373;
        public const int HWPSETID_SCRMACRO_SECURITY_DLG = 12374;
        public const int HWPSETID_CCLMARK = 12375;
        public const int HWPSETID_AUTO_FILL = 12376;
        public const int HWPSETID_DRAW_OBJECT_TEMPLATE_SAVE = 12377;
        public const int HWPSETID_FIND_IMAGE_PATH = 12378;
        public const int HWPSETID_BLOG_UPLOAD = 12379;
        public const int HWPSETID_BLOG_ACCOUNT = 12380;
        public const int HWPSETID_PICTURE_CHANGE = 12381;
        public const int HWPSETID_SECTION_MASTERPAGE = 12382;
        public const int HWPSETID_PRESENTATION_RANGE = 12387;
        /// <summary>
        /// These dialog items, 1 to 7, lie below even the lowest set number (512) and outside both
        /// item bands (16384..32767), so a band check on an item ID does not classify them. They
        /// sit beside a set's own items, which in groups such as HWPITID_CS_ and HWPITID_FILE_OPEN_
        /// start at 16384 and 28673.
        /// </summary>
        public const int HWPITID_SET_FOCUS_TO = 1;
        public const int HWPITID_DEFAULT_TAB = 2;
        public const int HWPITID_DIALOG_OPTION = 3;
        public const int HWPITID_DIALOG_RESULT = 4;
        public const int HWPITID_SELECTIVE_GET = 5;
        public const int HWPITID_ACTIVE_TAB_PROPERTY = 6;
        public const int HWPITID_DIALOG_REMOVE_TABS = 7;
        /// <summary>
        /// Draw line items follow HWPITID_DRAW_BEGIN at 16385..16396, and image items pick up at
        /// 16414..16442, leaving 16397..16413 unnamed here. Other draw-side groups (shadow, rect,
        /// arc, connect line, resize, rotate and more) restart at 16385, so the set a value is
        /// stored in is needed to tell which item it is.
        /// </summary>
        public const int HWPITID_DRAW_BEGIN = 16384;
        public const int HWPITID_DRAW_LINE_COLOR = 16385;
        public const int HWPITID_DRAW_LINE_STYLE = 16386;
        public const int HWPITID_DRAW_LINE_WIDTH = 16387;
        public const int HWPITID_DRAW_LINE_ENDCAP = 16388;
        public const int HWPITID_DRAW_LINE_HEADSTYLE = 16389;
        public const int HWPITID_DRAW_LINE_TAILSTYLE = 16390;
        public const int HWPITID_DRAW_LINE_HEADSIZE = 16391;
        public const int HWPITID_DRAW_LINE_TAILSIZE = 16392;
        public const int HWPITID_DRAW_LINE_HEADFILL = 16393;
        public const int HWPITID_DRAW_LINE_TAILFILL = 16394;
        public const int HWPITID_DRAW_LINE_OUTLINESTYLE = 16395;
        public const int HWPITID_DRAW_LINE_ALPHA = 16396;
        /// <summary>
        /// The image items run from 16414 to 16442 without a gap; HWPITID_IMAGE_FILENAME_STR
        /// (16441) is a separate number from HWPITID_IMAGE_FILENAME (16414), and
        /// HWPITID_IMAGE_ALPHA further down also carries 16435.
        /// </summary>
        public const int HWPITID_IMAGE_FILENAME = 16414;
        public const int HWPITID_IMAGE_EMBEDDED = 16415;
        public const int HWPITID_IMAGE_PICEFFECT = 16416;
        public const int HWPITID_IMAGE_BRIGHTNESS = 16417;
        public const int HWPITID_IMAGE_CONTRAST = 16418;
        public const int HWPITID_IMAGE_REVERSE = 16419;
        public const int HWPITID_DRAW_FILL_IMAGE_TYPE = 16420;
        public const int HWPITID_IMAGE_SKIP_LEFT = 16421;
        public const int HWPITID_IMAGE_SKIP_RIGHT = 16422;
        public const int HWPITID_IMAGE_SKIP_TOP = 16423;
        public const int HWPITID_IMAGE_SKIP_BOTTOM = 16424;
        public const int HWPITID_IMAGE_ORIGINAL_SIZE_X = 16425;
        public const int HWPITID_IMAGE_ORIGINAL_SIZE_Y = 16426;
        public const int HWPITID_IMAGE_INSIDE_MARGIN_LEFT = 16427;
        public const int HWPITID_IMAGE_INSIDE_MARGIN_RIGHT = 16428;
        public const int HWPITID_IMAGE_INSIDE_MARGIN_TOP = 16429;
        public const int HWPITID_IMAGE_INSIDE_MARGIN_BOTTOM = 16430;
        /// <summary>
        /// The three brush items, windows (16431), gradation (16432) and image (16433), sit inside
        /// the image run; the separate fill group further down names its own gradation and winbrush
        /// fields at 16386..16395 and 16404..16408.
        /// </summary>
        public const int HWPITID_WINDOWS_BRUSH = 16431;
        public const int HWPITID_GRADATION_BRUSH = 16432;
        public const int HWPITID_IMAGE_BRUSH = 16433;
        public const int HWPITID_IMAGE_CREATE_ON_DRAG = 16434;
        public const int HWPITID_IMAGE_FILEINFO = 16435;
        public const int HWPITID_IMAGE_CREATE_TREAT_AS_CHAR = 16436;
        public const int HWPITID_IMAGE_ADJUST_PREV_OBJECT = 16437;
        public const int HWPITID_IMAGE_ADJUST_TABLE_CELL = 16438;
        public const int HWPITID_IMAGE_INSERT_FILENAME_IN_CAPTION = 16439;
        public const int HWPITID_IMAGE_AUTO_ROTATE = 16440;
        public const int HWPITID_IMAGE_FILENAME_STR = 16441;
        public const int HWPITID_IMAGE_ALPHA_EFFECT = 16442;
        /// <summary>
        /// Shadow items restart at 16385 with type, color, x offset, y offset and alpha. The same
        /// five numbers are HWPITID_DRAW_LINE_COLOR through HWPITID_DRAW_LINE_HEADSTYLE above, so a
        /// number alone does not say whether a shadow field or a line field is meant.
        /// </summary>
        public const int HWPITID_DRAW_SHADOW_TYPE = 16385;
        public const int HWPITID_DRAW_SHADOW_COLOR = 16386;
        public const int HWPITID_DRAW_SHADOW_OFFSET_X = 16387;
        public const int HWPITID_DRAW_SHADOW_OFFSET_Y = 16388;
        public const int HWPITID_DRAW_SHADOW_ALPHA = 16389;
        /// <summary>
        /// HWPITID_DRAW_RECT_TYPE, HWPITID_DRAW_ARC_TYPE and HWPITID_DRAW_CONNECTLINE_TYPE are all
        /// 16385, the first number after HWPITID_DRAW_BEGIN. Each is the sole or first item of its
        /// own group, and HWPSETID_DRAW_RECT_TYPE (616), HWPSETID_DRAW_ARC_TYPE (617) and
        /// HWPSETID_DRAW_CONNECTLINE (630) are the set numbers with matching names.
        /// </summary>
        public const int HWPITID_DRAW_RECT_TYPE = 16385;
        public const int HWPITID_DRAW_ARC_TYPE = 16385;
        public const int HWPITID_DRAW_ARC_INTERVAL = 16386;
        public const int HWPITID_DRAW_CONNECTLINE_TYPE = 16385;
        /// <summary>
        /// The creation items count point number, point and curve segment info at 16385..16387,
        /// another run that begins one above HWPITID_DRAW_BEGIN.
        /// </summary>
        public const int HWPITID_DRAW_CREATE_NUMPT = 16385;
        public const int HWPITID_DRAW_CREATE_PT = 16386;
        public const int HWPITID_DRAW_CURVE_SEGMENTINFO = 16387;
        /// <summary>
        /// Resize items are 16385..16388 in the order x offset, y offset, handle index, mode.
        /// HWPITID_IMAGE_SCISSORING_* below use 16385..16387 for x offset, y offset and handle
        /// index in the same order, so the first three numbers line up between the two groups.
        /// </summary>
        public const int HWPITID_DRAW_RESIZE_XOFFSET = 16385;
        public const int HWPITID_DRAW_RESIZE_YOFFSET = 16386;
        public const int HWPITID_DRAW_RESIZE_HANDLE_INDEX = 16387;
        public const int HWPITID_DRAW_RESIZE_MODE = 16388;
        public const int HWPITID_DRAW_SHEAR_XFACTOR = 16385;
        public const int HWPITID_DRAW_SHEAR_YFACTOR = 16386;
        /// <summary>
        /// The shape-object comment items start at 28672 (HWPITID_ACTION_BEGIN) rather than at
        /// 16385 like the other draw-side items. The chart group/index items and the chart data
        /// items below also begin at 28672, so three groups share 28672 and 28673.
        /// </summary>
        public const int HWPITID_SHAPEOBJ_COMMENT_STRING = 28672;
        public const int HWPITID_SHAPEOBJ_COMMENT_FLAG = 28673;
        public const int HWPITID_CHART_GROUP = 28672;
        public const int HWPITID_CHART_INDEX = 28673;
        /// <summary>
        /// Chart data items form one run of fourteen numbers, 28672..28685: counts, labels and
        /// values first, then the insert-chart fields from 28677. The order of rows and columns
        /// swaps between the halves: column count is 28672 and row count 28673, but the
        /// insert-chart row count is 28677 and column count 28678.
        /// </summary>
        public const int HWPITID_CHARTDATA_COL_COUNT = 28672;
        public const int HWPITID_CHARTDATA_ROW_COUNT = 28673;
        public const int HWPITID_CHARTDATA_COL_LABELS = 28674;
        public const int HWPITID_CHARTDATA_ROW_LABELS = 28675;
        public const int HWPITID_CHARTDATA_VALUES = 28676;
        public const int HWPITID_INSERT_CHART_ROW_COUNT = 28677;
        public const int HWPITID_INSERT_CHART_COLUMN_COUNT = 28678;
        public const int HWPITID_INSERT_CHART_ROW_LABELS = 28679;
        public const int HWPITID_INSERT_CHART_COLUMN_LABELS = 28680;
        public const int HWPITID_INSERT_CHART_VALUES = 28681;
        public const int HWPITID_INSERT_CHART_TARGET_COLUMN_INDEX = 28682;
        public const int HWPITID_INSERT_CHART_TARGET_ROW_INDEX = 28683;
        public const int HWPITID_INSERT_CHART_TARGET_STRING = 28684;
        public const int HWPITID_INSERT_CHART_TARGET_TYPE = 28685;
        /// <summary>
        /// Rotate items run 16385..16391: command, centre x and y, object centre x and y, angle,
        /// image. The same-named centre fields in the HWPITID_SC_ group below are 16385 and 16386,
        /// one lower than HWPITID_DRAW_ROTATE_CENTERX and CENTERY here.
        /// </summary>
        public const int HWPITID_DRAW_ROTATE_COMMAND = 16385;
        public const int HWPITID_DRAW_ROTATE_CENTERX = 16386;
        public const int HWPITID_DRAW_ROTATE_CENTERY = 16387;
        public const int HWPITID_DRAW_ROTATE_OBJECT_CENTERX = 16388;
        public const int HWPITID_DRAW_ROTATE_OBJECT_CENTERY = 16389;
        public const int HWPITID_DRAW_ROTATE_ANGLE = 16390;
        public const int HWPITID_DRAW_ROTATE_IMAGE = 16391;
        /// <summary>
        /// The edit-detail items are 16385..16388: the command item (spelled COMMNAD), an index,
        /// and a point as x then y.
        /// </summary>
        public const int HWPITID_DRAW_EDIT_DETAIL_COMMNAD = 16385;
        public const int HWPITID_DRAW_EDIT_DETAIL_INDEX = 16386;
        public const int HWPITID_DRAW_EDIT_DETAIL_POINT_X = 16387;
        public const int HWPITID_DRAW_EDIT_DETAIL_POINT_Y = 16388;
        public const int HWPITID_IMAGE_SCISSORING_XOFFSET = 16385;
        public const int HWPITID_IMAGE_SCISSORING_YOFFSET = 16386;
        public const int HWPITID_IMAGE_SCISSORING_HANDLE_INDEX = 16387;
        public const int HWPITID_SC_ROTATE_CENTER_X = 16385;
        public const int HWPITID_SC_ROTATE_CENTER_Y = 16386;
        public const int HWPITID_SC_ROTATE_ANGLE = 16387;
        public const int HWPITID_SC_HORZ_FLIP = 16388;
        public const int HWPITID_SC_VERT_FLIP = 16389;
        /// <summary>
        /// The coordinate-info items count, point and line take 16385..16387; HWPSETID_COORD_INFO
        /// (624) and HWPITID_SHAPE_COORD_INFO (624) are the set and shape item numbers with the
        /// matching name.
        /// </summary>
        public const int HWPITID_CI_COUNT = 16385;
        public const int HWPITID_CI_POINT = 16386;
        public const int HWPITID_CI_LINE = 16387;
        /// <summary>
        /// Fill items begin with the fill type at 16385, then ten gradation fields at 16386..16395,
        /// then face color, hatch color, hatch style, toolbar color and alpha at 16404..16408;
        /// 16396..16403 have no name in this group.
        /// </summary>
        public const int HWPITID_DRAW_FILL_TYPE = 16385;
        public const int HWPITID_DRAW_FILL_GRADATION_TYPE = 16386;
        public const int HWPITID_DRAW_FILL_GRADATION_ANGLE = 16387;
        public const int HWPITID_DRAW_FILL_GRADATION_CENTERX = 16388;
        public const int HWPITID_DRAW_FILL_GRADATION_CENTERY = 16389;
        public const int HWPITID_DRAW_FILL_GRADATION_STEP = 16390;
        public const int HWPITID_DRAW_FILL_GRADATION_COLORNUM = 16391;
        public const int HWPITID_DRAW_FILL_GRADATION_COLOR = 16392;
        public const int HWPITID_DRAW_FILL_GRADATION_INDEXPOS = 16393;
        public const int HWPITID_DRAW_FILL_GRADATION_STEP_CENTER = 16394;
        public const int HWPITID_DRAW_FILL_GRADATION_ALPHA = 16395;
        public const int HWPITID_DRAW_FILL_WINBRUSH_FACECOLOR = 16404;
        public const int HWPITID_DRAW_FILL_WINBRUSH_HATCHCOLOR = 16405;
        public const int HWPITID_DRAW_FILL_WINBRUSH_HATCHSTYLE = 16406;
        public const int HWPITID_DRAW_FILL_TOOLBAR_COLOR = 16407;
        public const int HWPITID_DRAW_FILL_WINBRUSH_ALPHA = 16408;
        public const int HWPITID_IMAGE_ALPHA = 16435;
        /// <summary>
        /// Border-fill items start 100 above the generic item band (16384 + 100 = 16484). The first
        /// block holds three fields, type, width and color, each for four sides in the order left,
        /// right, top, bottom, so ID = 16484 + 4 × field + side; top width is 16484 + 4 × 1 + 2 =
        /// 16490. HWPITID_BF_BORDER_END (16496) is one past the last border item, so this END is
        /// exclusive, unlike HWPITID_COEGN_END.
        /// </summary>
        public const int HWPITID_BF_BEGIN = 16484;
        public const int HWPITID_BF_BORDER_START = 16484;
        public const int HWPITID_BF_BORDER_TYPE_LEFT = 16484;
        public const int HWPITID_BF_BORDER_TYPE_RIGHT = 16485;
        public const int HWPITID_BF_BORDER_TYPE_TOP = 16486;
        public const int HWPITID_BF_BORDER_TYPE_BOTTOM = 16487;
        public const int HWPITID_BF_BORDER_WIDTH_LEFT = 16488;
        public const int HWPITID_BF_BORDER_WIDTH_RIGHT = 16489;
        public const int HWPITID_BF_BORDER_WIDTH_TOP = 16490;
        public const int HWPITID_BF_BORDER_WIDTH_BOTTOM = 16491;
        public const int HWPITID_BF_BORDER_COLOR_LEFT = 16492;
        public const int HWPITID_BF_BORDER_COLOR_RIGHT = 16493;
        public const int HWPITID_BF_BORDER_COLOR_TOP = 16494;
        public const int HWPITID_BF_BORDER_COLOR_BOTTOM = 16495;
        public const int HWPITID_BF_BORDER_END = 16496;
        /// <summary>
        /// The diagonal block runs 16496..16504, and HWPITID_BF_DIAGONAL_END (16505) is one past
        /// its last item and equal to the next block's START. The following break-cell and shade
        /// blocks keep the rule START = first item = previous END: break-cell is 16505 with END
        /// 16506, shade is 16506 with END 16507, so each of them is one number wide.
        /// </summary>
        public const int HWPITID_BF_DIAGONAL_START = 16496;
        public const int HWPITID_BF_SLASH_FLAG = 16496;
        public const int HWPITID_BF_BACK_SLASH_FLAG = 16497;
        public const int HWPITID_BF_DIAGONAL_TYPE = 16498;
        public const int HWPITID_BF_DIAGONAL_WIDTH = 16499;
        public const int HWPITID_BF_DIAGONAL_COLOR = 16500;
        public const int HWPITID_BF_3D = 16501;
        public const int HWPITID_BF_SHADOW = 16502;
        public const int HWPITID_BF_FILL_ATTR = 16503;
        public const int HWPITID_BF_CROOKED_SLASH_FLAG = 16504;
        public const int HWPITID_BF_DIAGONAL_END = 16505;
        public const int HWPITID_BF_BREAK_CELL_SEPARATE_START = 16505;
        public const int HWPITID_BF_BREAK_CELL_SEPARATE_LINE = 16505;
        public const int HWPITID_BF_BREAK_CELL_SEPARATE_END = 16506;
        public const int HWPITID_BF_SHADE_FACECOLOR_INC_DEC_START = 16506;
        public const int HWPITID_BF_SHADE_FACECOLOR_INC_DEC = 16506;
        public const int HWPITID_BF_SHADE_FACECOLOR_INC_DEC_END = 16507;
        /// <summary>
        /// After the shade block, 16507 appears only as an END; the counter-slash, centre-line and
        /// crooked-slash flags take 16508..16512, and HWPITID_BF_END (16513) is one past the last
        /// of them.
        /// </summary>
        public const int HWPITID_BF_COUNTER_SLASH_FLAG = 16508;
        public const int HWPITID_BF_COUNTER_BACK_SLASH_FLAG = 16509;
        public const int HWPITID_BF_CENTER_LINE_FLAG = 16510;
        public const int HWPITID_BF_CROOKED_SLASH_FLAG1 = 16511;
        public const int HWPITID_BF_CROOKED_SLASH_FLAG2 = 16512;
        public const int HWPITID_BF_END = 16513;
        /// <summary>
        /// HWPITID_BF_NEXT and HWPITID_BF_EXT_BEGIN are both 16996, which is 512 above
        /// HWPITID_BF_BEGIN (16484 + 512 = 16996). The page border-fill items 16996..17003 start
        /// here, and the HORZ/VERT border items further down use 16996..17001 as well. The next
        /// step up, HWPITID_BF_EXT_NEXT, is again 512 higher at 17508.
        /// </summary>
        public const int HWPITID_BF_NEXT = 16996;
        public const int HWPITID_BF_EXT_BEGIN = 16996;
        public const int HWPITID_PBF_TEXT_BORDER = 16996;
        public const int HWPITID_PBF_HEADER_INSIDE = 16997;
        public const int HWPITID_PBF_FOOTER_INSIDE = 16998;
        public const int HWPITID_PBF_FILL_AREA = 16999;
        public const int HWPITID_PBF_OFFSET_LEFT = 17000;
        public const int HWPITID_PBF_OFFSET_RIGHT = 17001;
        public const int HWPITID_PBF_OFFSET_TOP = 17002;
        public const int HWPITID_PBF_OFFSET_BOTTOM = 17003;
        /// <summary>
        /// Character-shape items are built from six blocks of seven: face name, font type, size,
        /// ratio, spacing and offset, each listing scripts in the order Hangul, Latin, Hanja,
        /// Japanese, Other, Symbol, User. The ID is 16384 + 7 × block + script; the Japanese size
        /// is 16384 + 7 × 2 + 3 = 16401, which is HWPITID_CS_SIZE_JAPANESE. HWPITID_CS_FACE_ID_* at
        /// 16454..16460 reuse the same script order.
        /// </summary>
        public const int HWPITID_CS_BEGIN = 16384;
        public const int HWPITID_CS_FACE_NAME_HANGUL = 16384;
        public const int HWPITID_CS_FACE_NAME_LATIN = 16385;
        public const int HWPITID_CS_FACE_NAME_HANJA = 16386;
        public const int HWPITID_CS_FACE_NAME_JAPANESE = 16387;
        public const int HWPITID_CS_FACE_NAME_OTHER = 16388;
        public const int HWPITID_CS_FACE_NAME_SYMBOL = 16389;
        public const int HWPITID_CS_FACE_NAME_USER = 16390;
        public const int HWPITID_CS_FONT_TYPE_HANGUL = 16391;
        public const int HWPITID_CS_FONT_TYPE_LATIN = 16392;
        public const int HWPITID_CS_FONT_TYPE_HANJA = 16393;
        public const int HWPITID_CS_FONT_TYPE_JAPANESE = 16394;
        public const int HWPITID_CS_FONT_TYPE_OTHER = 16395;
        public const int HWPITID_CS_FONT_TYPE_SYMBOL = 16396;
        public const int HWPITID_CS_FONT_TYPE_USER = 16397;
        public const int HWPITID_CS_SIZE_HANGUL = 16398;
        public const int HWPITID_CS_SIZE_LATIN = 16399;
        public const int HWPITID_CS_SIZE_HANJA = 16400;
        public const int HWPITID_CS_SIZE_JAPANESE = 16401;
        public const int HWPITID_CS_SIZE_OTHER = 16402;
        public const int HWPITID_CS_SIZE_SYMBOL = 16403;
        public const int HWPITID_CS_SIZE_USER = 16404;
        public const int HWPITID_CS_RATIO_HANGUL = 16405;
        public const int HWPITID_CS_RATIO_LATIN = 16406;
        public const int HWPITID_CS_RATIO_HANJA = 16407;
        public const int HWPITID_CS_RATIO_JAPANESE = 16408;
        public const int HWPITID_CS_RATIO_OTHER = 16409;
        public const int HWPITID_CS_RATIO_SYMBOL = 16410;
        public const int HWPITID_CS_RATIO_USER = 16411;
        public const int HWPITID_CS_SPACING_HANGUL = 16412;
        public const int HWPITID_CS_SPACING_LATIN = 16413;
        public const int HWPITID_CS_SPACING_HANJA = 16414;
        public const int HWPITID_CS_SPACING_JAPANESE = 16415;
        public const int HWPITID_CS_SPACING_OTHER = 16416;
        public const int HWPITID_CS_SPACING_SYMBOL = 16417;
        public const int HWPITID_CS_SPACING_USER = 16418;
        public const int HWPITID_CS_OFFSET_HANGUL = 16419;
        public const int HWPITID_CS_OFFSET_LATIN = 16420;
        public const int HWPITID_CS_OFFSET_HANJA = 16421;
        public const int HWPITID_CS_OFFSET_JAPANESE = 16422;
        public const int HWPITID_CS_OFFSET_OTHER = 16423;
        public const int HWPITID_CS_OFFSET_SYMBOL = 16424;
        public const int HWPITID_CS_OFFSET_USER = 16425;
        /// <summary>
        /// The six script blocks end at 16425; single style flags, colors, shadow offsets,
        /// strikeout type, kerning and height then run 16426..16447 without a gap.
        /// </summary>
        public const int HWPITID_CS_BOLD = 16426;
        public const int HWPITID_CS_ITALIC = 16427;
        public const int HWPITID_CS_SMALL_CAPS = 16428;
        public const int HWPITID_CS_EMBOSS = 16429;
        public const int HWPITID_CS_ENGRAVE = 16430;
        public const int HWPITID_CS_SUPERSCRIPT = 16431;
        public const int HWPITID_CS_SUBSCRIPT = 16432;
        public const int HWPITID_CS_UNDERLINE_TYPE = 16433;
        public const int HWPITID_CS_OUTLINE_TYPE = 16434;
        public const int HWPITID_CS_SHADOW_TYPE = 16435;
        public const int HWPITID_CS_TEXT_COLOR = 16436;
        public const int HWPITID_CS_SHADE_COLOR = 16437;
        public const int HWPITID_CS_UNDERLINE_SHAPE = 16438;
        public const int HWPITID_CS_UNDERLINE_COLOR = 16439;
        public const int HWPITID_CS_SHADOW_OFFSET_X = 16440;
        public const int HWPITID_CS_SHADOW_OFFSET_Y = 16441;
        public const int HWPITID_CS_SHADOW_COLOR = 16442;
        public const int HWPITID_CS_STRIKEOUT_TYPE = 16443;
        public const int HWPITID_CS_DIAC_SYM_MARK = 16444;
        public const int HWPITID_CS_USE_FONTSPACE = 16445;
        public const int HWPITID_CS_USE_KERNING = 16446;
        public const int HWPITID_CS_HEIGHT = 16447;
        public const int HWPITID_CS_BORDER_OFFSET_LEFT = 16406;
        public const int HWPITID_CS_BORDER_OFFSET_RIGHT = 16407;
        public const int HWPITID_CS_BORDER_OFFSET_TOP = 16408;
        public const int HWPITID_CS_BORDER_OFFSET_BOTTOM = 16409;
        /// <summary>
        /// Strikeout shape and color sit at 16452 and 16453, after the face-ID block's start is
        /// reached; 16448..16451 have no CS_ name here. HWPITID_CS_FOR_FORMCTRL is 16461 and
        /// HWPITID_CS_END (16462) is one past it.
        /// </summary>
        public const int HWPITID_CS_STRIKEOUT_SHAPE = 16452;
        public const int HWPITID_CS_STRIKEOUT_COLOR = 16453;
        public const int HWPITID_CS_FACE_ID_HANGUL = 16454;
        public const int HWPITID_CS_FACE_ID_LATIN = 16455;
        public const int HWPITID_CS_FACE_ID_HANJA = 16456;
        public const int HWPITID_CS_FACE_ID_JAPANESE = 16457;
        public const int HWPITID_CS_FACE_ID_OTHER = 16458;
        public const int HWPITID_CS_FACE_ID_SYMBOL = 16459;
        public const int HWPITID_CS_FACE_ID_USER = 16460;
        public const int HWPITID_CS_FOR_FORMCTRL = 16461;
        public const int HWPITID_CS_END = 16462;
        /// <summary>
        /// HWPITID_CS_BORDER_FILL (24576) lies outside HWPITID_CS_BEGIN..HWPITID_CS_END, in the
        /// 24576 band where other items named after sets are kept.
        /// </summary>
        public const int HWPITID_CS_BORDER_FILL = 24576;
        /// <summary>
        /// The HS items number eight fields from 0 to 7. HWPITID_NS_ repeats these eight fields in
        /// the same order once per level, and HWPITID_BS_ repeats them offset by 16384, so
        /// HWPITID_BS_ALIGNMENT = 16384 + HWPITID_HS_ALIGNMENT (4) = 16388.
        /// </summary>
        public const int HWPITID_HS_HAS_CHAR_SHAPE = 0;
        public const int HWPITID_HS_CHAR_SHAPE = 1;
        public const int HWPITID_HS_WIDTH_ADJUST = 2;
        public const int HWPITID_HS_TEXT_OFFSET = 3;
        public const int HWPITID_HS_ALIGNMENT = 4;
        public const int HWPITID_HS_USE_INST_WIDTH = 5;
        public const int HWPITID_HS_AUTO_INDENT = 6;
        public const int HWPITID_HS_TEXT_OFFSET_TYPE = 7;
        /// <summary>
        /// HWPITID_HS_NITEMS equals the count of HS items above it: 0 through 7 is eight values. A
        /// field added after HWPITID_HS_TEXT_OFFSET_TYPE would make this count differ from the list
        /// unless it is raised too.
        /// </summary>
        public const int HWPITID_HS_NITEMS = 8;
        /// <summary>
        /// Numbering items follow ID = 16384 + 7 × field + level, with field being the HS index and
        /// level 0..6. Alignment at level 3 is 16384 + 7 × 4 + 3 = 16415, which is
        /// HWPITID_NS_ALIGNMENT_LEVEL3. Past the eight HS fields the pattern continues with string
        /// format as field 8 (16440..16446) and number format as field 9 (16447..16453).
        /// </summary>
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL0 = 16384;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL1 = 16385;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL2 = 16386;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL3 = 16387;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL4 = 16388;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL5 = 16389;
        public const int HWPITID_NS_HAS_CHAR_SHAPE_LEVEL6 = 16390;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL0 = 16391;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL1 = 16392;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL2 = 16393;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL3 = 16394;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL4 = 16395;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL5 = 16396;
        public const int HWPITID_NS_CHAR_SHAPE_LEVEL6 = 16397;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL0 = 16398;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL1 = 16399;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL2 = 16400;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL3 = 16401;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL4 = 16402;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL5 = 16403;
        public const int HWPITID_NS_WIDTH_ADJUST_LEVEL6 = 16404;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL0 = 16405;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL1 = 16406;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL2 = 16407;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL3 = 16408;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL4 = 16409;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL5 = 16410;
        public const int HWPITID_NS_TEXT_OFFSET_LEVEL6 = 16411;
        public const int HWPITID_NS_ALIGNMENT_LEVEL0 = 16412;
        public const int HWPITID_NS_ALIGNMENT_LEVEL1 = 16413;
        public const int HWPITID_NS_ALIGNMENT_LEVEL2 = 16414;
        public const int HWPITID_NS_ALIGNMENT_LEVEL3 = 16415;
        public const int HWPITID_NS_ALIGNMENT_LEVEL4 = 16416;
        public const int HWPITID_NS_ALIGNMENT_LEVEL5 = 16417;
        public const int HWPITID_NS_ALIGNMENT_LEVEL6 = 16418;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL0 = 16419;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL1 = 16420;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL2 = 16421;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL3 = 16422;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL4 = 16423;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL5 = 16424;
        public const int HWPITID_NS_USE_INST_WIDTH_LEVEL6 = 16425;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL0 = 16426;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL1 = 16427;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL2 = 16428;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL3 = 16429;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL4 = 16430;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL5 = 16431;
        public const int HWPITID_NS_AUTO_INDENT_LEVEL6 = 16432;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL0 = 16433;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL1 = 16434;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL2 = 16435;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL3 = 16436;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL4 = 16437;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL5 = 16438;
        public const int HWPITID_NS_TEXT_OFFSET_TYPE_LEVEL6 = 16439;
        public const int HWPITID_NS_STR_FORMAT_LEVEL0 = 16440;
        public const int HWPITID_NS_STR_FORMAT_LEVEL1 = 16441;
        public const int HWPITID_NS_STR_FORMAT_LEVEL2 = 16442;
        public const int HWPITID_NS_STR_FORMAT_LEVEL3 = 16443;
        public const int HWPITID_NS_STR_FORMAT_LEVEL4 = 16444;
        public const int HWPITID_NS_STR_FORMAT_LEVEL5 = 16445;
        public const int HWPITID_NS_STR_FORMAT_LEVEL6 = 16446;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL0 = 16447;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL1 = 16448;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL2 = 16449;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL3 = 16450;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL4 = 16451;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL5 = 16452;
        public const int HWPITID_NS_NUM_FORMAT_LEVEL6 = 16453;
        /// <summary>
        /// The single items HWPITID_NS_START_NUMBER (16454) and HWPITID_NS_NEW_LIST (16455) break
        /// the seven-wide pattern, so the per-level start numbers begin at 16456, not at 16384 + 7
        /// × 10 = 16454. Level 2 is 16456 + 2 = 16458, and HWPITID_NS_END (16463) is one past
        /// HWPITID_NS_START_NUMBER_LEVEL6.
        /// </summary>
        public const int HWPITID_NS_START_NUMBER = 16454;
        public const int HWPITID_NS_NEW_LIST = 16455;
        public const int HWPITID_NS_START_NUMBER_LEVEL0 = 16456;
        public const int HWPITID_NS_START_NUMBER_LEVEL1 = 16457;
        public const int HWPITID_NS_START_NUMBER_LEVEL2 = 16458;
        public const int HWPITID_NS_START_NUMBER_LEVEL3 = 16459;
        public const int HWPITID_NS_START_NUMBER_LEVEL4 = 16460;
        public const int HWPITID_NS_START_NUMBER_LEVEL5 = 16461;
        public const int HWPITID_NS_START_NUMBER_LEVEL6 = 16462;
        public const int HWPITID_NS_END = 16463;
        /// <summary>
        /// Footnote-shape items run 16384..16399 without a gap. Their first four fields, number
        /// format, user char, prefix char and suffix char, have the same names and numbers as the
        /// first four HWPITID_PGNPOS_ items further down.
        /// </summary>
        public const int HWPITID_FNS_NUMBER_FORMAT = 16384;
        public const int HWPITID_FNS_USER_CHAR = 16385;
        public const int HWPITID_FNS_PREFIX_CHAR = 16386;
        public const int HWPITID_FNS_SUFFIX_CHAR = 16387;
        public const int HWPITID_FNS_PLACE_AT = 16388;
        public const int HWPITID_FNS_RESTART = 16389;
        public const int HWPITID_FNS_NEW_NUMBER = 16390;
        public const int HWPITID_FNS_LINE_LENGTH = 16391;
        public const int HWPITID_FNS_LINE_TYPE = 16392;
        public const int HWPITID_FNS_LINE_WIDTH = 16393;
        public const int HWPITID_FNS_SPACE_ABOVE_LINE = 16394;
        public const int HWPITID_FNS_SPACE_BELOW_LINE = 16395;
        public const int HWPITID_FNS_SPACE_BETWEEN_NOTES = 16396;
        public const int HWPITID_FNS_SUPERSCRIPT = 16397;
        public const int HWPITID_FNS_BENEATH_TEXT = 16398;
        public const int HWPITID_FNS_LINE_COLOR = 16399;
        /// <summary>
        /// Memo-shape items run 16384..16390, with the width item spelled WDITH;
        /// HWPSETID_MEMO_SHAPE (585) and HWPITID_SECDEF_MEMO_SHAPE (16418) are other numbers with
        /// the same memo-shape name.
        /// </summary>
        public const int HWPITID_MS_WDITH = 16384;
        public const int HWPITID_MS_LINE_TYPE = 16385;
        public const int HWPITID_MS_LINE_WIDTH = 16386;
        public const int HWPITID_MS_LINE_COLOR = 16387;
        public const int HWPITID_MS_FILL_COLOR = 16388;
        public const int HWPITID_MS_ACTIVEFILL_COLOR = 16389;
        public const int HWPITID_MS_MEMO_TYPE = 16390;
        /// <summary>
        /// Page-definition items begin at 16386; 16384 and 16385 have no PAGEDEF_ name. After
        /// width, height and landscape come four margins in the order left, right, top, bottom
        /// (16389..16392), then header, footer and gutter lengths and the gutter type.
        /// </summary>
        public const int HWPITID_PAGEDEF_PAPER_WIDTH = 16386;
        public const int HWPITID_PAGEDEF_PAPER_HEIGHT = 16387;
        public const int HWPITID_PAGEDEF_LANDSCAPE = 16388;
        public const int HWPITID_PAGEDEF_LEFT_MARGIN = 16389;
        public const int HWPITID_PAGEDEF_RIGHT_MARGIN = 16390;
        public const int HWPITID_PAGEDEF_TOP_MARGIN = 16391;
        public const int HWPITID_PAGEDEF_BOTTOM_MARGIN = 16392;
        public const int HWPITID_PAGEDEF_HEADER_LEN = 16393;
        public const int HWPITID_PAGEDEF_FOOTER_LEN = 16394;
        public const int HWPITID_PAGEDEF_GUTTER_LEN = 16395;
        public const int HWPITID_PAGEDEF_GUTTER_TYPE = 16396;
        /// <summary>
        /// Section-definition items run 16385..16424 with 16400, 16401 and 16404..16409 unnamed,
        /// plus the page definition (24576) and outline shape (24577) in the 24576 band.
        /// Declaration order is not value order: HWPITID_SECDEF_PAGEDEF is declared between the
        /// char grid and hide-empty-line items.
        /// </summary>
        public const int HWPITID_SECDEF_TEXT_DIRECTION = 16385;
        public const int HWPITID_SECDEF_STARTS_ON = 16386;
        public const int HWPITID_SECDEF_LINE_GRID = 16387;
        public const int HWPITID_SECDEF_CHAR_GRID = 16388;
        public const int HWPITID_SECDEF_PAGEDEF = 24576;
        public const int HWPITID_SECDEF_HIDE_EMPTY_LINE = 16389;
        public const int HWPITID_SECDEF_SPACE_BETWEEN_COLUMNS = 16390;
        public const int HWPITID_SECDEF_TAB_STOP = 16391;
        public const int HWPITID_SECDEF_FOOTNOTE_SHAPE = 16392;
        public const int HWPITID_SECDEF_ENDNOTE_SHAPE = 16393;
        public const int HWPITID_SECDEF_HIDE_HEADER = 16394;
        public const int HWPITID_SECDEF_HIDE_FOOTER = 16395;
        public const int HWPITID_SECDEF_HIDE_MASTER_PAGE = 16396;
        public const int HWPITID_SECDEF_HIDE_BORDER = 16397;
        public const int HWPITID_SECDEF_HIDE_FILL = 16398;
        public const int HWPITID_SECDEF_HIDE_PAGE_NUM_POS = 16399;
        public const int HWPITID_SECDEF_FIRST_BORDER = 16402;
        public const int HWPITID_SECDEF_FIRST_FILL = 16403;
        public const int HWPITID_SECDEF_OUTLINE_SHAPE = 24577;
        public const int HWPITID_SECDEF_PAGE_BORDER_FILL_BOTH = 16410;
        public const int HWPITID_SECDEF_PAGE_BORDER_FILL_EVEN = 16411;
        public const int HWPITID_SECDEF_PAGE_BORDER_FILL_ODD = 16412;
        public const int HWPITID_SECDEF_PAGE_NUMBER = 16413;
        public const int HWPITID_SECDEF_FIGURE_NUMBER = 16414;
        public const int HWPITID_SECDEF_TABLE_NUMBER = 16415;
        public const int HWPITID_SECDEF_EQUATION_NUMBER = 16416;
        public const int HWPITID_SECDEF_WONGOJI_FORMAT = 16417;
        public const int HWPITID_SECDEF_MEMO_SHAPE = 16418;
        public const int HWPITID_SECDEF_TEXT_VERTICALWIDTHHEAD = 16419;
        /// <summary>
        /// The line-number items take 16420..16424 in the order restart, count-by, distance, start,
        /// show; they sit after the numbering and memo fields of the same group.
        /// </summary>
        public const int HWPITID_SECDEF_LINE_NUMBER_RESTART = 16420;
        public const int HWPITID_SECDEF_LINE_NUMBER_COUNTBY = 16421;
        public const int HWPITID_SECDEF_LINE_NUMBER_DISTANCE = 16422;
        public const int HWPITID_SECDEF_LINE_NUMBER_START = 16423;
        public const int HWPITID_SECDEF_SHOW_LINE_NUMBERS = 16424;
        /// <summary>
        /// Column-definition items run 16385..16393: type, count, two sameness flags, width/gap,
        /// layout, then the separator line's type, width and color.
        /// </summary>
        public const int HWPITID_COLDEF_TYPE = 16385;
        public const int HWPITID_COLDEF_COUNT = 16386;
        public const int HWPITID_COLDEF_SAME_SIZE = 16387;
        public const int HWPITID_COLDEF_SAME_GAP = 16388;
        public const int HWPITID_COLDEF_WIDTH_GAP = 16389;
        public const int HWPITID_COLDEF_LAYOUT = 16390;
        public const int HWPITID_COLDEF_LINE_TYPE = 16391;
        public const int HWPITID_COLDEF_LINE_WIDTH = 16392;
        public const int HWPITID_COLDEF_LINE_COLOR = 16393;
        /// <summary>
        /// Application-state items run 16384..16392 without a gap, starting from the handler type.
        /// </summary>
        public const int HWPITID_APP_STATE_HANDLER_TYPE = 16384;
        public const int HWPITID_APP_STATE_CREATION_MODE = 16385;
        public const int HWPITID_APP_STATE_CREATION_ID = 16386;
        public const int HWPITID_APP_STATE_KEYMACRO = 16387;
        public const int HWPITID_APP_STATE_OVERWRITE = 16388;
        public const int HWPITID_APP_STATE_PRESENTATION = 16389;
        public const int HWPITID_APP_STATE_SCRMACRO = 16390;
        public const int HWPITID_APP_STATE_ZORDER = 16391;
        public const int HWPITID_APP_STATE_ADJUST_PREVPIC_SIZE = 16392;
        /// <summary>
        /// HWPITID_CTRL_HYPERLINK_COMMAND is 613, the same integer as HWPSETID_DRAW_LINE_ATTR and
        /// HWPITID_SHAPE_DRAW_LINE_ATTR, and it lies outside both item bands.
        /// </summary>
        public const int HWPITID_CTRL_HYPERLINK_COMMAND = 613;
        public const int HWPITID_CTRL_HYPERLINK_COMMAND_OOPS = 24677;
        public const int HWPITID_SO_MOUSE_EASY_SELECT = 16384;
        public const int HWPITID_SO_MOUSE_CREATE_ON_DRAG = 16385;
        public const int HWPITID_SO_MOUSE_CREATE_ON_DRAG_SHOW_TOOLTIP = 16386;
        public const int HWPITID_SO_EQUATION_SCRIPT_DEFAULT = 16384;
        public const int HWPITID_SO_EQUATION_AUTOCONVERT = 16385;
        /// <summary>
        /// Text-art items run 16385..16397 from the string to the lines of string;
        /// HWPSETID_DRAW_TEXTART (628) and HWPSETID_TEXTART (574) are two separate set numbers that
        /// both carry a text-art name.
        /// </summary>
        public const int HWPITID_DRAW_TEXTART_STRING = 16385;
        public const int HWPITID_DRAW_TEXTART_FONT_NAME = 16386;
        public const int HWPITID_DRAW_TEXTART_FONT_STYLE = 16387;
        public const int HWPITID_DRAW_TEXTART_FONT_TYPE = 16388;
        public const int HWPITID_DRAW_TEXTART_LINE_SPACING = 16389;
        public const int HWPITID_DRAW_TEXTART_CHAR_SPACING = 16390;
        public const int HWPITID_DRAW_TEXTART_ALIGN_TYPE = 16391;
        public const int HWPITID_DRAW_TEXTART_SHAPE = 16392;
        public const int HWPITID_DRAW_TEXTART_SHADOW_TYPE = 16393;
        public const int HWPITID_DRAW_TEXTART_SHADOW_OFFSET_X = 16394;
        public const int HWPITID_DRAW_TEXTART_SHADOW_OFFSET_Y = 16395;
        public const int HWPITID_DRAW_TEXTART_SHADOW_COLOR = 16396;
        public const int HWPITID_DRAW_TEXTART_LINES_OF_STRING = 16397;
        /// <summary>
        /// Table-chart items run 16384..16389 with the control ID first, the start row and column,
        /// the end row and column, and the next control ID last; in both pairs the row comes before
        /// the column.
        /// </summary>
        public const int HWPITID_TABLE_CHART_CTRLID = 16384;
        public const int HWPITID_TABLE_CHART_STARTROW = 16385;
        public const int HWPITID_TABLE_CHART_STARTCOL = 16386;
        public const int HWPITID_TABLE_CHART_ENDROW = 16387;
        public const int HWPITID_TABLE_CHART_ENDCOL = 16388;
        public const int HWPITID_TABLE_CHART_NEXTCTRLID = 16389;
        /// <summary>
        /// HWPITID_CTRL_DATA_BEGIN equals its one item HWPITID_CTRL_NAME (16384), and
        /// HWPITID_CTRL_DATA_END (16385) is one past it, so this END is exclusive.
        /// </summary>
        public const int HWPITID_CTRL_DATA_BEGIN = 16384;
        public const int HWPITID_CTRL_NAME = 16384;
        public const int HWPITID_CTRL_DATA_END = 16385;
        /// <summary>
        /// HWPITID_CTRL_NEXT is 16384 + 512 = 16896. The same number starts the list-property,
        /// cell, shape-object, field, table, caption and textbox runs (HWPITID_LISTPROP_NEXT,
        /// HWPITID_CELL_BEGIN, HWPITID_SO_NEXT, HWPITID_FIELD_NEXT, HWPITID_TABLE_PAGE_BREAK,
        /// HWPITID_CAP_SIDE, HWPITID_DRAW_TEXTBOX_BEGIN), so all of them begin 512 above the
        /// generic item band.
        /// </summary>
        public const int HWPITID_CTRL_NEXT = 16896;
        public const int HWPITID_LISTPROP_NEXT = 16896;
        /// <summary>
        /// Cell items run 16896..16903, and HWPITID_CELL_END equals the last item,
        /// HWPITID_CELL_SIZE_PERCENTAGE, so here END is inclusive, unlike HWPITID_CTRL_DATA_END. A
        /// loop written as BEGIN &lt;= id &lt; END would stop at 16902 and leave out the size
        /// percentage.
        /// </summary>
        public const int HWPITID_CELL_BEGIN = 16896;
        public const int HWPITID_CELL_END = 16903;
        public const int HWPITID_CELL_HAS_MARGIN = 16896;
        public const int HWPITID_CELL_PROTECTED = 16897;
        public const int HWPITID_CELL_HEADER = 16898;
        public const int HWPITID_CELL_WIDTH = 16899;
        public const int HWPITID_CELL_HEIGHT = 16900;
        public const int HWPITID_CELL_EDITABLE = 16901;
        public const int HWPITID_CELL_DIRTY = 16902;
        public const int HWPITID_CELL_SIZE_PERCENTAGE = 16903;
        /// <summary>
        /// HWPITID_CTRL_DATA (539) equals HWPSETID_CTRL_DATA, so this item number is a set number
        /// reused as an item.
        /// </summary>
        public const int HWPITID_CTRL_DATA = 539;
        public const int HWPITID_DRAW_TEXTBOX_BEGIN = 16896;
        public const int HWPITID_DRAW_TEXTBOX_END = 16898;
        /// <summary>
        /// The list-property editable and dirty items sit at 16896 and 16897, at and above
        /// HWPITID_LISTPROP_NEXT, the same numbers as HWPITID_CELL_HAS_MARGIN and
        /// HWPITID_CELL_PROTECTED. The main list-property run below starts at 16384 and ends with
        /// the bottom margin at 16390, while HWPITID_LISTPROP_END is 16393, so 16391 and 16392 have
        /// no name inside the range.
        /// </summary>
        public const int HWPITID_LISTPROP_EDITABLE = 16896;
        public const int HWPITID_LISTPROP_DIRTY = 16897;
        public const int HWPITID_LISTPROP_BEGIN = 16384;
        public const int HWPITID_LISTPROP_TEXT_DIRECTION = 16384;
        public const int HWPITID_LISTPROP_LINE_WRAP = 16385;
        public const int HWPITID_LISTPROP_VERT_ALIGN = 16386;
        public const int HWPITID_LISTPROP_MARGIN_LEFT = 16387;
        public const int HWPITID_LISTPROP_MARGIN_RIGHT = 16388;
        public const int HWPITID_LISTPROP_MARGIN_TOP = 16389;
        public const int HWPITID_LISTPROP_MARGIN_BOTTOM = 16390;
        public const int HWPITID_LISTPROP_END = 16393;
        public const int HWPITID_SO_NEXT = 16896;
        /// <summary>
        /// HWPITID_SHAPE_CHANGED_CTRLID (16449) is one past HWPITID_SO_SIZE_INFO (16448) in the
        /// shape-object run declared further down.
        /// </summary>
        public const int HWPITID_SHAPE_CHANGED_CTRLID = 16449;
        /// <summary>
        /// HWPITID_EQEDIT_BEGIN (17508) equals HWPITID_BF_EXT_NEXT and HWPITID_EQSTRING. The
        /// equation items 17509..17513 carry the same numbers as the HWPITID_CBF_ items, so the set
        /// they are used with tells them apart.
        /// </summary>
        public const int HWPITID_EQEDIT_BEGIN = 17508;
        public const int HWPITID_EQBASEUNIT = 17509;
        public const int HWPITID_EQCOLOR = 17510;
        public const int HWPITID_EQLINEMODE = 17511;
        public const int HWPITID_EQVERSION = 17512;
        public const int HWPITID_EQAPPLYTO = 17513;
        /// <summary>
        /// Caption items take 16896..16899 for side, width, gap and full size; the caption as an
        /// item of a shape object is HWPITID_SHPAE_CAPTION at 24578.
        /// </summary>
        public const int HWPITID_CAP_SIDE = 16896;
        public const int HWPITID_CAP_WIDTH = 16897;
        public const int HWPITID_CAP_GAP = 16898;
        public const int HWPITID_CAP_FULL_SIZE = 16899;
        /// <summary>
        /// HWPITID_FORM_BEGIN is 16384, and each form attribute group (general, common, char shape,
        /// button, combo box, edit, scroll bar, list box) starts its own items at 16385. The set
        /// numbers with matching names are HWPSETID_FORM_GENERAL through
        /// HWPSETID_FORM_LISTBOX_ATTR, 712..719.
        /// </summary>
        public const int HWPITID_FORM_BEGIN = 16384;
        public const int HWPITID_FORM_GEN_OBJECTTYPE = 16385;
        public const int HWPITID_FORM_COMMON_NAME = 16385;
        public const int HWPITID_FORM_COMMON_FORECOLOR = 16386;
        public const int HWPITID_FORM_COMMON_BACKCOLOR = 16387;
        public const int HWPITID_FORM_COMMON_GROUPNAME = 16388;
        public const int HWPITID_FORM_COMMON_TABSTOP = 16389;
        public const int HWPITID_FORM_COMMON_TABORDER = 16390;
        public const int HWPITID_FORM_COMMON_ENABLED = 16391;
        public const int HWPITID_FORM_COMMON_BORDERTYPE = 16392;
        public const int HWPITID_FORM_COMMON_DRAWFRAME = 16393;
        public const int HWPITID_FORM_COMMON_COMMAND = 16394;
        public const int HWPITID_FORM_COMMON_EDITABLE = 16395;
        public const int HWPITID_FORM_COMMON_PRINTABLE = 16396;
        public const int HWPITID_FORM_CHARSHAPE_SET = 16385;
        public const int HWPITID_FORM_CHARSHAPE_FOLLOWCONTEXT = 16386;
        public const int HWPITID_FORM_CHARSHAPE_AUTOSIZE = 16387;
        public const int HWPITID_FORM_CHARSHAPE_WORDWRAP = 16388;
        public const int HWPITID_FORM_BUTTON_CAPTION = 16385;
        public const int HWPITID_FORM_BUTTON_VALUE = 16386;
        public const int HWPITID_FORM_BUTTON_RADIOGROUPNAME = 16387;
        public const int HWPITID_FORM_BUTTON_TRISTATE = 16388;
        public const int HWPITID_FORM_BUTTON_BACKSTYLE = 16389;
        public const int HWPITID_FORM_COMBOBOX_LISTBOXROWS = 16385;
        public const int HWPITID_FORM_COMBOBOX_LISTBOXWIDTH = 16386;
        public const int HWPITID_FORM_COMBOBOX_TEXT = 16387;
        public const int HWPITID_FORM_COMBOBOX_EDITENABLE = 16388;
        public const int HWPITID_FORM_EDIT_TEXT = 16385;
        public const int HWPITID_FORM_EDIT_MULTILINE = 16386;
        public const int HWPITID_FORM_EDIT_PASSWORDCHAR = 16387;
        public const int HWPITID_FORM_EDIT_MAXLENGTH = 16388;
        public const int HWPITID_FORM_EDIT_SCROLLBARS = 16389;
        public const int HWPITID_FORM_EDIT_TABKEYBEHAVIOR = 16390;
        public const int HWPITID_FORM_EDIT_NUMBER = 16391;
        public const int HWPITID_FORM_EDIT_READONLY = 16392;
        public const int HWPITID_FORM_EDIT_ALIGNTEXT = 16393;
        public const int HWPITID_FORM_SCROLLBAR_DELAY = 16385;
        public const int HWPITID_FORM_SCROLLBAR_LARGECHANGE = 16386;
        public const int HWPITID_FORM_SCROLLBAR_SMALLCHANGE = 16387;
        public const int HWPITID_FORM_SCROLLBAR_MIN = 16388;
        public const int HWPITID_FORM_SCROLLBAR_MAX = 16389;
        public const int HWPITID_FORM_SCROLLBAR_PAGE = 16390;
        public const int HWPITID_FORM_SCROLLBAR_VALUE = 16391;
        public const int HWPITID_FORM_SCROLLBAR_TYPE = 16392;
        public const int HWPITID_FORM_LISTBOX_TEXT = 16385;
        public const int HWPITID_FORM_LISTBOX_ITEMHEIGHT = 16386;
        public const int HWPITID_FORM_LISTBOX_TOPINDEX = 16387;
        /// <summary>
        /// HWPITID_BF_EXT_NEXT is 16996 + 512 = 17508. The table border-fill items start 100 above
        /// it (17608), and HWPITID_ACT_TABLE_CELL_SPACING is a further 100 up at 17708.
        /// </summary>
        public const int HWPITID_BF_EXT_NEXT = 17508;
        public const int HWPITID_TBF_BORDER_APPLYTO = 17608;
        public const int HWPITID_TBF_ALL_CELLS_BORDER_FILL = 17609;
        public const int HWPITID_TBF_SEL_CELLS_BORDER_FILL = 17610;
        public const int HWPITID_ACT_TABLE_CELL_SPACING = 17708;
        /// <summary>
        /// Shape-object items run 16384..16405 without a gap, then resume at 16434..16448;
        /// 16406..16433 have no SO_ name. HWPITID_SHAPE_COMMENT and the two A_SO_ names sit inside
        /// the second run at 16442, 16443 and 16445.
        /// </summary>
        public const int HWPITID_SO_TREAT_AS_CHAR = 16384;
        public const int HWPITID_SO_AFFECTS_LINE_SPACING = 16385;
        public const int HWPITID_SO_VERT_REL_TO = 16386;
        public const int HWPITID_SO_VERT_ALIGN = 16387;
        public const int HWPITID_SO_VERT_OFFSET = 16388;
        public const int HWPITID_SO_HORZ_REL_TO = 16389;
        public const int HWPITID_SO_HORZ_ALIGN = 16390;
        public const int HWPITID_SO_HORZ_OFFSET = 16391;
        public const int HWPITID_SO_FLOW_WITH_TEXT = 16392;
        public const int HWPITID_SO_ALLOW_OVERLAP = 16393;
        public const int HWPITID_SO_WIDTH_REL_TO = 16394;
        public const int HWPITID_SO_WIDTH = 16395;
        public const int HWPITID_SO_HEIGHT_REL_TO = 16396;
        public const int HWPITID_SO_HEIGHT = 16397;
        public const int HWPITID_SO_PROTECT_SIZE = 16398;
        public const int HWPITID_SO_TEXT_WRAP = 16399;
        public const int HWPITID_SO_TEXT_FLOW = 16400;
        public const int HWPITID_SO_OUTSIDE_MARGIN_LEFT = 16401;
        public const int HWPITID_SO_OUTSIDE_MARGIN_RIGHT = 16402;
        public const int HWPITID_SO_OUTSIDE_MARGIN_TOP = 16403;
        public const int HWPITID_SO_OUTSIDE_MARGIN_BOTTOM = 16404;
        public const int HWPITID_SO_NUMBERING_TYPE = 16405;
        public const int HWPITID_SO_LAYOUT_WIDTH = 16434;
        public const int HWPITID_SO_LAYOUT_HEIGHT = 16435;
        public const int HWPITID_SO_LOCK = 16436;
        public const int HWPITID_SO_HOLD_ANCHOR_OBJ = 16437;
        public const int HWPITID_SO_PAGE_NUMBER = 16438;
        public const int HWPITID_SO_ADJUST_SELECTION = 16439;
        public const int HWPITID_SO_ATTACH_TEXTBOX = 16440;
        public const int HWPITID_SO_ADJUST_PREV_OBJ = 16441;
        public const int HWPITID_SHAPE_COMMENT = 16442;
        public const int HWPITID_A_SO_LOCK_PROPERTIES = 16443;
        public const int HWPITID_SO_ZORDER = 16444;
        public const int HWPITID_A_SO_TARGET_LIST = 16445;
        public const int HWPITID_SO_COMPONENT_ATTR = 16446;
        public const int HWPITID_SO_LINE_SELECTED = 16447;
        public const int HWPITID_SO_SIZE_INFO = 16448;
        /// <summary>
        /// The shape-object item list mixes three kinds of number: draw and form set numbers reused
        /// as items (612..629 and 712..719, plus 532 for the table cell), numbers in the 24576 band
        /// (textbox 24577, caption 24578), and HWPITID_SHAPE_EFFECTS at 40964 in the shape item
        /// band.
        /// </summary>
        public const int HWPITID_SHAPE_DRAW_LAYOUT = 612;
        public const int HWPITID_SHAPE_DRAW_LINE_ATTR = 613;
        public const int HWPITID_SHAPE_DRAW_FILL_ATTR = 614;
        public const int HWPITID_SHAPE_IMAGE_ATTR = 615;
        public const int HWPITID_SHAPE_DRAW_RECT_TYPE = 616;
        public const int HWPITID_SHAPE_DRAW_ARC_TYPE = 617;
        public const int HWPITID_SHAPE_DRAW_RESIZE = 618;
        public const int HWPITID_SHAPE_DRAW_ROTATE = 619;
        public const int HWPITID_SHAPE_DRAW_EDIT_DETAIL = 620;
        public const int HWPITID_SHAPE_IMAGE_SCISSORING = 621;
        public const int HWPITID_SHAPE_SC_ACTION = 622;
        public const int HWPITID_SHAPE_CTRL_HYPERLINK = 623;
        public const int HWPITID_SHAPE_COORD_INFO = 624;
        public const int HWPITID_SHAPE_SO_MOUSE_OPTION = 625;
        public const int HWPITID_SHAPE_SO_EQUATION_OPTION = 626;
        public const int HWPITID_SHAPE_DRAW_SHEAR = 627;
        public const int HWPITID_SHAPE_DRAW_TEXTART = 628;
        public const int HWPITID_SHAPE_DRAW_SHADOW = 629;
        public const int HWPITID_SHAPE_EFFECTS = 40964;
        public const int HWPITID_SHPAE_TABLE_CELL = 532;
        public const int HWPITID_SHAPE_DRAW_TEXTBOX = 24577;
        public const int HWPITID_SHPAE_CAPTION = 24578;
        public const int HWPITID_SHPAE_FORM_GENERAL = 712;
        public const int HWPITID_SHPAE_FORM_COMMON_ATTR = 713;
        public const int HWPITID_SHPAE_FORM_CHARSHAPE_ATTR = 714;
        public const int HWPITID_SHPAE_FORM_BUTTON_ATTR = 715;
        public const int HWPITID_SHPAE_FORM_COMBOBOX_ATTR = 716;
        public const int HWPITID_SHPAE_FORM_EDIT_ATTR = 717;
        public const int HWPITID_SHPAE_FORM_SCROLLBAR_ATTR = 718;
        public const int HWPITID_SHPAE_FORM_LISTBOX_ATTR = 719;
        /// <summary>
        /// HWPITID_CBF_TABLE_BORDER_FILL (24582) follows HWPITID_TABLE_BORDER_FILL (24580) and
        /// HWPITID_TABLE_CHART_INFO (24581), declared further down, in the 24576 band.
        /// </summary>
        public const int HWPITID_CBF_TABLE_BORDER_FILL = 24582;
        public const int HWPITID_EQSTRING = 17508;
        /// <summary>
        /// View-property items run 16384..16392 from the option flag through the custom zoom dialog
        /// item, with the wheel item spelled WHELL.
        /// </summary>
        public const int HWPITID_VP_OPTION_FLAG = 16384;
        public const int HWPITID_VP_ZOOM_TYPE = 16385;
        public const int HWPITID_VP_ZOOM_RATIO = 16386;
        public const int HWPITID_VP_ZOOM_CNTX = 16387;
        public const int HWPITID_VP_ZOOM_CNTY = 16388;
        public const int HWPITID_VP_ZOOM_MIRROR = 16389;
        public const int HWPITID_VP_PAGE_DIR = 16390;
        public const int HWPITID_VP_MOUSE_WHELL_DIR = 16391;
        public const int HWPITID_VP_ZOOM_CUSTOM_DLG = 16392;
        /// <summary>
        /// Print items start at 16385 and skip 16387, 16402..16404, 16417, 16418, 16425..16433,
        /// 16451 and 16452; the auto headnote (16398) is declared between 16394 and 16395. The
        /// highest print item is 16459.
        /// </summary>
        public const int HWPITID_PR_RANGE = 16385;
        public const int HWPITID_PR_RANGE_CUSTOM = 16386;
        public const int HWPITID_PR_NUM_COPY = 16388;
        public const int HWPITID_PR_COLLATE = 16389;
        public const int HWPITID_PR_PRINT_METHOD = 16390;
        public const int HWPITID_PR_PRINTER_PAPER_SIZE = 16391;
        public const int HWPITID_PR_PRINTER_PAPER_WIDTH = 16392;
        public const int HWPITID_PR_PRINTER_PAPER_LENGTH = 16393;
        public const int HWPITID_PR_PRINT_AUTO_FOOTNOTE = 16394;
        public const int HWPITID_PR_PRINT_AUTO_HEADNOTE = 16398;
        public const int HWPITID_PR_PRINTER_NAME = 16395;
        public const int HWPITID_PR_PRINT_TO_FILE = 16396;
        public const int HWPITID_PR_FILE_NAME = 16397;
        public const int HWPITID_PR_USER_ORDER = 16399;
        public const int HWPITID_PR_OVERLAP_SIZE = 16400;
        public const int HWPITID_PR_USING_PAGENUM = 16401;
        public const int HWPITID_PR_REVERSE_ORDER = 16405;
        public const int HWPITID_PR_PAUSE = 16406;
        public const int HWPITID_PR_PRINT_IMAGE = 16407;
        public const int HWPITID_PR_PRINT_DRAW_OBJ = 16408;
        public const int HWPITID_PR_PRINT_CLICK_HERE = 16409;
        public const int HWPITID_PR_PRINT_CROP_MARK = 16410;
        public const int HWPITID_PR_IDC_PRINT_WALL_PAPER = 16411;
        public const int HWPITID_PR_PRINT_LAST_BLANK_PAGE = 16412;
        public const int HWPITID_PR_BINDER_HOLE_TYPE = 16413;
        public const int HWPITID_PR_EVEN_ODD_PAGE_TYPE = 16414;
        public const int HWPITID_PR_ZOOM_X = 16415;
        public const int HWPITID_PR_ZOOM_Y = 16416;
        /// <summary>
        /// The six header and footer text items run 16419..16424, headnote first then footnote,
        /// each in the order left, centre, right.
        /// </summary>
        public const int HWPITID_PR_PRINT_AUTO_HEADNOTE_LTEXT = 16419;
        public const int HWPITID_PR_PRINT_AUTO_HEADNOTE_CTEXT = 16420;
        public const int HWPITID_PR_PRINT_AUTO_HEADNOTE_RTEXT = 16421;
        public const int HWPITID_PR_PRINT_AUTO_FOOTNOTE_LTEXT = 16422;
        public const int HWPITID_PR_PRINT_AUTO_FOOTNOTE_CTEXT = 16423;
        public const int HWPITID_PR_PRINT_AUTO_FOOTNOTE_RTEXT = 16424;
        public const int HWPITID_PR_FLAGS = 16434;
        public const int HWPITID_PR_DEVICE = 16435;
        public const int HWPITID_PR_PRINT_FORM_OBJECT = 16436;
        public const int HWPITID_PR_PRINT_MARKPEN = 16437;
        public const int HWPITID_PR_PRINT_MEMO = 16438;
        public const int HWPITID_PR_PRINT_MEMO_CONTENTS = 16439;
        public const int HWPITID_PR_PRINT_REVISION = 16440;
        public const int HWPITID_PR_PRINT_BARCODE = 16441;
        public const int HWPITID_PR_EXT_DOC_TITLE = 16442;
        public const int HWPITID_PR_EXT_DOC_AUTHOR = 16443;
        public const int HWPITID_PR_EXT_GRAPHIC_QUALITY = 16444;
        public const int HWPITID_PR_EXT_GRAPHIC_EFFECT = 16445;
        public const int HWPITID_PR_EXT_PANELVIEW = 16446;
        public const int HWPITID_PR_EXT_PAGE_LAYOUT = 16447;
        public const int HWPITID_PR_EXT_BINDER_HOLE = 16448;
        public const int HWPITID_PR_EXT_RESOLUTION = 16449;
        public const int HWPITID_PR_EXT_USE_HFT2TTF = 16450;
        public const int HWPITID_PR_PRINT_PRONOUNCE = 16453;
        public const int HWPITID_PR_EXT_SVG_INITIAL_VIEW = 16454;
        public const int HWPITID_PR_EXT_SVG_IMAGE_RESAMPLING = 16455;
        public const int HWPITID_PR_EXT_SVG_SAVE_FORMAT = 16456;
        public const int HWPITID_PR_COLORSET = 16457;
        public const int HWPITID_PR_PRINT_USE_THREAD = 16458;
        public const int HWPITID_PR_PRINT_DONT_CALL_ENDPAGE = 16459;
        public const int HNCITID_PR_PRINT_WATERMARK = 24576;
        /// <summary>
        /// Tab-definition items run 16384..16387, with HWPITID_TD_BEGIN equal to the first one and
        /// HWPITID_TD_END (16388) one past the last, so END is exclusive.
        /// </summary>
        public const int HWPITID_TD_BEGIN = 16384;
        public const int HWPITID_TD_AUTO_TAB_LEFT = 16384;
        public const int HWPITID_TD_AUTO_TAB_RIGHT = 16385;
        public const int HWPITID_TD_TAB_ITEM = 16386;
        public const int HWPITID_TD_DELETE_TAB = 16387;
        public const int HWPITID_TD_END = 16388;
        /// <summary>
        /// Bullet-shape items run 16384..16394, and HWPITID_BS_END (16395) is one past the bullet
        /// image. The first eight follow the HS order, and the bullet char, has-image flag and
        /// bullet image add 16392..16394.
        /// </summary>
        public const int HWPITID_BS_BEGIN = 16384;
        public const int HWPITID_BS_HAS_CHAR_SHAPE = 16384;
        public const int HWPITID_BS_CHAR_SHAPE = 16385;
        public const int HWPITID_BS_WIDTH_ADJUST = 16386;
        public const int HWPITID_BS_TEXT_OFFSET = 16387;
        public const int HWPITID_BS_ALIGNMENT = 16388;
        public const int HWPITID_BS_USE_INST_WIDTH = 16389;
        public const int HWPITID_BS_AUTO_INDENT = 16390;
        public const int HWPITID_BS_TEXT_OFFSET_TYPE = 16391;
        public const int HWPITID_BS_BULLET_CHAR = 16392;
        public const int HWPITID_BS_HAS_IMAGE = 16393;
        public const int HWPITID_BS_BULLET_IMAGE = 16394;
        public const int HWPITID_BS_END = 16395;
        /// <summary>
        /// Paragraph-shape items run 16384..16415, and HWPITID_PS_END (16416) is one past the last.
        /// The tab definition, numbering, bullet and border fill sit at 24576..24579, so
        /// HWPITID_PS_NUMBERING_ID (16414) and HWPITID_PS_NUMBERING (24577) are two separate items.
        /// </summary>
        public const int HWPITID_PS_BEGIN = 16384;
        public const int HWPITID_PS_LEFT_MARGIN = 16384;
        public const int HWPITID_PS_RIGHT_MARGIN = 16385;
        public const int HWPITID_PS_INDENTATION = 16386;
        public const int HWPITID_PS_PREV_SPACING = 16387;
        public const int HWPITID_PS_NEXT_SPACING = 16388;
        public const int HWPITID_PS_LINE_SPACING_TYPE = 16389;
        public const int HWPITID_PS_LINE_SPACING = 16390;
        public const int HWPITID_PS_ALIGN_TYPE = 16391;
        public const int HWPITID_PS_BREAK_LATIN_WORD = 16392;
        public const int HWPITID_PS_BREAK_NON_LATIN_WORD = 16393;
        public const int HWPITID_PS_SNAP_TO_GRID = 16394;
        public const int HWPITID_PS_CONDENSE = 16395;
        public const int HWPITID_PS_WIDOW_ORPHAN = 16396;
        public const int HWPITID_PS_KEEP_WITH_NEXT = 16397;
        public const int HWPITID_PS_KEEP_LINES_TOGETHER = 16398;
        public const int HWPITID_PS_PAGE_BREAK_BEFORE = 16399;
        public const int HWPITID_PS_TEXT_ALIGNMENT = 16400;
        public const int HWPITID_PS_FONT_LINE_HEIGHT = 16401;
        public const int HWPITID_PS_HEADING_TYPE = 16402;
        public const int HWPITID_PS_LEVEL = 16403;
        public const int HWPITID_PS_BORDER_CONNECT = 16404;
        public const int HWPITID_PS_BORDER_TEXT = 16405;
        public const int HWPITID_PS_BORDER_OFFSET_LEFT = 16406;
        public const int HWPITID_PS_BORDER_OFFSET_RIGHT = 16407;
        public const int HWPITID_PS_BORDER_OFFSET_TOP = 16408;
        public const int HWPITID_PS_BORDER_OFFSET_BOTTOM = 16409;
        public const int HWPITID_PS_TAIL_TYPE = 16410;
        public const int HWPITID_PS_LINE_WRAP = 16411;
        public const int HWPITID_PS_AUTO_SPACE_EASIAN_ENG = 16412;
        public const int HWPITID_PS_AUTO_SPACE_EASIAN_NUM = 16413;
        public const int HWPITID_PS_NUMBERING_ID = 16414;
        public const int HWPITID_PS_BULLET_ID = 16415;
        public const int HWPITID_PS_END = 16416;
        public const int HWPITID_PS_TABDEF = 24576;
        public const int HWPITID_PS_NUMBERING = 24577;
        public const int HWPITID_PS_BULLET = 24578;
        public const int HWPITID_PS_BORDER_FILL = 24579;
        /// <summary>
        /// The auto-number items are type, new number and format at 16384..16386.
        /// </summary>
        public const int HWPITID_AUTONUM_NUM_TYPE = 16384;
        public const int HWPITID_AUTONUM_NEW_NUMBER = 16385;
        public const int HWPITID_AUTONUM_NUM_FORMAT = 16386;
        public const int HWPITID_INDEXMARK_FIRST = 16384;
        public const int HWPITID_INDEXMARK_SECOND = 16385;
        /// <summary>
        /// HWPITID_CHCOMPOSE_CHAR_SHAPEn is 16385 + n for n from 1 to 9, so CHAR_SHAPE5 is 16390.
        /// The second run below (chars, circle type, chars size, compose, char shapes) reuses
        /// 16385..16389; HWPSETID_CHCOMPOSE (544) and HWPSETID_CHCOMPOSE_SHAPES (590) are the two
        /// set numbers with matching names.
        /// </summary>
        public const int HWPITID_CHCOMPOSE_CIRCLE_SHAPE = 16385;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE1 = 16386;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE2 = 16387;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE3 = 16388;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE4 = 16389;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE5 = 16390;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE6 = 16391;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE7 = 16392;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE8 = 16393;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPE9 = 16394;
        public const int HWPITID_CHCOMPOSE_CHARS = 16385;
        public const int HWPITID_CHCOMPOSE_CIRCLE_TYPE = 16386;
        public const int HWPITID_CHCOMPOSE_CHARS_SIZE = 16387;
        public const int HWPITID_CHCOMPOSE_COMPOSE = 16388;
        public const int HWPITID_CHCOMPOSE_CHAR_SHAPES = 16389;
        /// <summary>
        /// Image save-as items run 16385..16390; 16384 has no name in this group, and the two DPI
        /// items are x then y.
        /// </summary>
        public const int HWPITID_IMAGE_SAVEAS_RESIZE = 16385;
        public const int HWPITID_IMAGE_SAVEAS_DELETE_CUTTINGAREA = 16386;
        public const int HWPITID_IMAGE_SAVEAS_FORMAT = 16387;
        public const int HWPITID_IMAGE_SAVEAS_DPI_X = 16388;
        public const int HWPITID_IMAGE_SAVEAS_DPI_Y = 16389;
        public const int HWPITID_IMAGE_SAVEAS_TYPE = 16390;
        /// <summary>
        /// The page-number control and page-hiding groups each name one item at 16384. The
        /// page-number position items run 16384..16390 and share their first four names and numbers
        /// with the footnote-shape items.
        /// </summary>
        public const int HWPITID_PGNCTRL_PAGE_STARTS_ON = 16384;
        public const int HWPITID_PGHIDE_HIDING_FIELDS = 16384;
        public const int HWPITID_PGNPOS_NUMBER_FORMAT = 16384;
        public const int HWPITID_PGNPOS_USER_CHAR = 16385;
        public const int HWPITID_PGNPOS_PREFIX_CHAR = 16386;
        public const int HWPITID_PGNPOS_SUFFIX_CHAR = 16387;
        public const int HWPITID_PGNPOS_SIDE_CHAR = 16388;
        public const int HWPITID_PGNPOS_DRAW_POS = 16389;
        public const int HWPITID_PGNPOS_NEW_NUMBER = 16390;
        public const int HWPITID_HDFT_TYPE = 16384;
        /// <summary>
        /// Table items begin at 16896 rather than 16384 and list page break, repeat header, cell
        /// spacing and then the four cell margins left, right, top, bottom (16899..16902). The
        /// border fill and chart info sit at 24580 and 24581, and the table cell item reuses set
        /// number 532.
        /// </summary>
        public const int HWPITID_TABLE_PAGE_BREAK = 16896;
        public const int HWPITID_TABLE_REPEAT_HEADER = 16897;
        public const int HWPITID_TABLE_CELL_SPACING = 16898;
        public const int HWPITID_TABLE_CELL_MARGIN_LEFT = 16899;
        public const int HWPITID_TABLE_CELL_MARGIN_RIGHT = 16900;
        public const int HWPITID_TABLE_CELL_MARGIN_TOP = 16901;
        public const int HWPITID_TABLE_CELL_MARGIN_BOTTOM = 16902;
        public const int HWPITID_TABLE_BORDER_FILL = 24580;
        public const int HWPITID_TABLE_CHART_INFO = 24581;
        public const int HWPITID_TABLE_CELL = 532;
        /// <summary>
        /// Table-template items run 16384..16388: format, apply target, file name, create flag,
        /// theme color.
        /// </summary>
        public const int HWPITID_TABLETEMPLATE_FORMAT = 16384;
        public const int HWPITID_TABLETEMPLATE_APPLY_TARGET = 16385;
        public const int HWPITID_TABLETEMPLATE_FILENAME = 16386;
        public const int HWPITID_TABLETEMPLATE_CREATE = 16387;
        public const int HWPITID_TABLETEMPLATE_THEMECOLOR = 16388;
        /// <summary>
        /// The table draw pen items are style, width and color at 16384..16386.
        /// </summary>
        public const int HWPITID_TABLE_DRAW_PEN_STYLE = 16384;
        public const int HWPITID_TABLE_DRAW_PEN_WIDTH = 16385;
        public const int HWPITID_TABLE_DRAW_PEN_COLOR = 16386;
        /// <summary>
        /// Table-creation items span three bands: 16384..16393 for rows, columns and sizes,
        /// 24576..24578 for table properties, template and draw pen, and 28672..28673 for the mouse
        /// creation flag and macro status.
        /// </summary>
        public const int HWPITID_TABLECR_ROWS = 16384;
        public const int HWPITID_TABLECR_COLS = 16385;
        public const int HWPITID_TABLECR_ROW_HEIGHT = 16386;
        public const int HWPITID_TABLECR_COL_WIDTH = 16387;
        public const int HWPITID_TABLECR_CELL_INFO = 16388;
        public const int HWPITID_TABLECR_WIDTH_TYPE = 16389;
        public const int HWPITID_TABLECR_HEIGHT_TYPE = 16390;
        public const int HWPITID_TABLECR_WIDTH_VALUE = 16391;
        public const int HWPITID_TABLECR_HEIGHT_VALUE = 16392;
        public const int HWPITID_TABLECR_TABLE_TEMPLATE_VALUE = 16393;
        public const int HWPITID_TABLECR_TABLE_PROPERTIES = 24576;
        public const int HWPITID_TABLECR_TABLE_TEMPLATE = 24577;
        public const int HWPITID_TABLECR_TABLE_DRAW_PEN = 24578;
        public const int HWPITID_TABLECR_MOUSE_CREATE_ON_DRAG = 28672;
        public const int HWPITID_TABLECR_MACRO_STATUS = 28673;
        /// <summary>
        /// Style items run 16384..16388, with the char shape and para shape at 24576 and 24577.
        /// HWPITID_STYLE_NAME_LOCAL (16385) and HWPITID_STYLE_NAME_LOCALS (28673) are different
        /// numbers despite the one-letter difference.
        /// </summary>
        public const int HWPITID_STYLE_TYPE = 16384;
        public const int HWPITID_STYLE_NAME_LOCAL = 16385;
        public const int HWPITID_STYLE_NAME_ENG = 16386;
        public const int HWPITID_STYLE_NEXT = 16387;
        public const int HWPITID_STYLE_LOCKFORM = 16388;
        public const int HWPITID_STYLE_CHAR_SHAPE = 24576;
        public const int HWPITID_STYLE_PARA_SHAPE = 24577;
        /// <summary>
        /// Summary items run 16384..16407 without a gap. The creation, modified and printed times
        /// are each a LOW/HIGH pair of adjacent numbers with the low one first (16390/16391,
        /// 16392/16393, 16394/16395).
        /// </summary>
        public const int HWPITID_SUMMARY_TITLE = 16384;
        public const int HWPITID_SUMMARY_SUBJECT = 16385;
        public const int HWPITID_SUMMARY_AUTHOR = 16386;
        public const int HWPITID_SUMMARY_DATE = 16387;
        public const int HWPITID_SUMMARY_KEYWORDS = 16388;
        public const int HWPITID_SUMMARY_COMMENTS = 16389;
        public const int HWPITID_SUMMARY_CREATION_TIME_LOW = 16390;
        public const int HWPITID_SUMMARY_CREATION_TIME_HIGH = 16391;
        public const int HWPITID_SUMMARY_MODIFIED_TIME_LOW = 16392;
        public const int HWPITID_SUMMARY_MODIFIED_TIME_HIGH = 16393;
        public const int HWPITID_SUMMARY_PRINTED_TIME_LOW = 16394;
        public const int HWPITID_SUMMARY_PRINTED_TIME_HIGH = 16395;
        public const int HWPITID_SUMMARY_LASTSAVEDBY = 16396;
        public const int HWPITID_SUMMARY_CHARACTERS = 16397;
        /// <summary>
        /// The two character-count items are declared out of numeric order: characters except space
        /// (16407) and hanja chars (16406) come before words (16398), but the values still close
        /// the 16384..16407 run.
        /// </summary>
        public const int HWPITID_SUMMARY_CHARACTERS_EXCEPT_SPACE = 16407;
        public const int HWPITID_SUMMARY_HANJA_CHAR = 16406;
        public const int HWPITID_SUMMARY_WORDS = 16398;
        public const int HWPITID_SUMMARY_LINES = 16399;
        public const int HWPITID_SUMMARY_PARAGRAPHS = 16400;
        public const int HWPITID_SUMMARY_PAGES = 16401;
        public const int HWPITID_SUMMARY_COPYPAPERS = 16402;
        public const int HWPITID_SUMMARY_ETCETERA = 16403;
        public const int HWPITID_SUMMARY_DOCVERSION = 16404;
        public const int HWPITID_SUMMARY_HWPVERSION = 16405;
        /// <summary>
        /// Presentation items run 16384..16389: effect, sound, inverted text and three show
        /// settings.
        /// </summary>
        public const int HWPITID_PRSNT_EFFECT = 16384;
        public const int HWPITID_PRSNT_SOUND = 16385;
        public const int HWPITID_PRSNT_INVERT_TEXT = 16386;
        public const int HWPITID_PRSNT_SHOW_MODE = 16387;
        public const int HWPITID_PRSNT_SHOW_PAGE = 16388;
        public const int HWPITID_PRSNT_SHOW_TIME = 16389;
        /// <summary>
        /// Grid items run 16384..16395 without a gap; the horizontal item comes before the vertical
        /// in each of the align, span and range pairs.
        /// </summary>
        public const int HWPITID_GRID_METHOD = 16384;
        public const int HWPITID_GRID_ALIGN = 16385;
        public const int HWPITID_GRID_HORZ_ALIGN = 16386;
        public const int HWPITID_GRID_VERT_ALIGN = 16387;
        public const int HWPITID_GRID_TYPE = 16388;
        public const int HWPITID_GRID_HORZ_SPAN = 16389;
        public const int HWPITID_GRID_VERT_SPAN = 16390;
        public const int HWPITID_GRID_HORZ_RANGE = 16391;
        public const int HWPITID_GRID_VERT_RANGE = 16392;
        public const int HWPITID_GRID_SHOW = 16393;
        public const int HWPITID_GRID_ZORDER = 16394;
        public const int HWPITID_GRID_VIEW_LINE = 16395;
        /// <summary>
        /// Pronunciation items run 16384..16390 from the show flag to the text color.
        /// </summary>
        public const int HWPITID_PRONOUNCE_SHOW = 16384;
        public const int HWPITID_PRONOUNCE_POSITION = 16385;
        public const int HWPITID_PRONOUNCE_HANJA = 16386;
        public const int HWPITID_PRONOUNCE_JAPANESE = 16387;
        public const int HWPITID_PRONOUNCE_FONT_NAME = 16388;
        public const int HWPITID_PRONOUNCE_TEXT_SIZE = 16389;
        public const int HWPITID_PRONOUNCE_TEXT_COLOR = 16390;
        /// <summary>
        /// HWPITID_FLASH_PROP_BASE names 16384, and the flash properties themselves start one above
        /// it at 16385 and end at 16391.
        /// </summary>
        public const int HWPITID_FLASH_PROP_BASE = 16384;
        public const int HWPITID_FLASH_PROP_QULAITY = 16385;
        public const int HWPITID_FLASH_PROP_SCALE = 16386;
        public const int HWPITID_FLASH_PROP_WMODE = 16387;
        public const int HWPITID_FLASH_PROP_AUTOPLAY = 16388;
        public const int HWPITID_FLASH_PROP_LOOPPLAY = 16389;
        public const int HWPITID_FLASH_PROP_SHOWMENU = 16390;
        public const int HWPITID_FLASH_PROP_BGCOLOR = 16391;
        /// <summary>
        /// As with flash, HWPITID_MOVIE_PROP_BASE names 16384 and the movie properties take
        /// 16385..16396.
        /// </summary>
        public const int HWPITID_MOVIE_PROP_BASE = 16384;
        public const int HWPITID_MOVIE_PROP_CAPTION = 16385;
        public const int HWPITID_MOVIE_PROP_AUTOPLAY = 16386;
        public const int HWPITID_MOVIE_PROP_AUTOREWIND = 16387;
        public const int HWPITID_MOVIE_PROP_SHOWMENU = 16388;
        public const int HWPITID_MOVIE_PROP_SHOWCTRLPANEL = 16389;
        public const int HWPITID_MOVIE_PROP_SHOWPOSCTRL = 16390;
        public const int HWPITID_MOVIE_PROP_ENABLEPOS = 16391;
        public const int HWPITID_MOVIE_PROP_SHOWTRACKBAR = 16392;
        public const int HWPITID_MOVIE_PROP_ENABLETRACK = 16393;
        public const int HWPITID_MOVIE_PROP_SHOWCAPTION = 16394;
        public const int HWPITID_MOVIE_PROP_SHOWAUDIO = 16395;
        public const int HWPITID_MOVIE_PROP_SHOWSTATUS = 16396;
        /// <summary>
        /// OLE-creation items run 16384..16393, with three property items at 24576..24578 whose
        /// names match HWPSETID_SHAPE_OBJECT-style, HWPSETID_FLASH_PROPERTIES (572) and
        /// HWPSETID_MOVIE_PROPERTIES (573) sets.
        /// </summary>
        public const int HWPITID_OLECR_TYPE = 16384;
        public const int HWPITID_OLECR_CLSID = 16385;
        public const int HWPITID_OLECR_PATH = 16386;
        public const int HWPITID_OLECR_ASPECT = 16387;
        public const int HWPITID_OLECR_ICON_METAFILE = 16388;
        public const int HWPITID_OLECR_ICON_MM = 16389;
        public const int HWPITID_OLECR_ICON_XEXT = 16390;
        public const int HWPITID_OLECR_ICON_YEXT = 16391;
        public const int HWPITID_OLECR_INNEROCX = 16392;
        public const int HWPITID_OLECR_EXCLUDE_CLSID = 16393;
        public const int HWPITID_OLECR_SO_PROPERTIES = 24576;
        public const int HWPITID_OLECR_FLASH_PROPERTIES = 24577;
        public const int HWPITID_OLECR_MOVIE_PROPERTIES = 24578;
        public const int HWPITID_DOC_TYPE = 16384;
        /// <summary>
        /// The table split-cell items are columns, rows, distribute height, merge and mode at
        /// 16384..16388.
        /// </summary>
        public const int HWPITID_TBL_SC_COLS = 16384;
        public const int HWPITID_TBL_SC_ROWS = 16385;
        public const int HWPITID_TBL_SC_DISTRIBUTE_HEIGHT = 16386;
        public const int HWPITID_TBL_SC_MERGE = 16387;
        public const int HWPITID_TBL_SC_MODE2 = 16388;
        /// <summary>
        /// The horizontal/vertical border items use 16996..17001 in the order type, width, color,
        /// horizontal before vertical, and HWPITID_BF_EXT_END (17002) is one past the last. These
        /// are the same numbers as the HWPITID_PBF_ items above.
        /// </summary>
        public const int HWPITID_BF_BORDER_TYPE_HORZ = 16996;
        public const int HWPITID_BF_BORDER_TYPE_VERT = 16997;
        public const int HWPITID_BF_BORDER_WIDTH_HORZ = 16998;
        public const int HWPITID_BF_BORDER_WIDTH_VERT = 16999;
        public const int HWPITID_BF_BORDER_COLOR_HORZ = 17000;
        public const int HWPITID_BF_BORDER_COLOR_VERT = 17001;
        public const int HWPITID_BF_EXT_END = 17002;
        /// <summary>
        /// Cell border-fill items start one above HWPITID_BF_EXT_NEXT (17508) and run 17509..17513,
        /// the same numbers as the equation items.
        /// </summary>
        public const int HWPITID_CBF_APPLY_TO = 17509;
        public const int HWPITID_CBF_NO_NEIGHBOR_CELL = 17510;
        public const int HWPITID_CBF_SEL_CELLS_BORDER_FILL = 17511;
        public const int HWPITID_CBF_ALL_CELLS_BORDER_FILL = 17512;
        public const int HWPITID_CBF_APPLY_BORDER_TO_EDGE = 17513;
        /// <summary>
        /// Field items take 16384..16387, and HWPITID_FIELD_NEXT is 16896, the same 512 step above
        /// the band start as HWPITID_CTRL_NEXT.
        /// </summary>
        public const int HWPITID_FIELD_COMMAND = 16384;
        public const int HWPITID_FIELD_EDITABLE = 16385;
        public const int HWPITID_FIELD_DIRTY = 16386;
        public const int HWPITID_FIELD_USER = 16387;
        public const int HWPITID_FIELD_NEXT = 16896;
        /// <summary>
        /// Password items run 16384..16392 with the plain string at 16384 and the read string at
        /// 16389, while the read/write password group below puts its read string at 16384.
        /// </summary>
        public const int HWPITID_PASSWD_STRING = 16384;
        public const int HWPITID_PASSWD_FULL_RANGE = 16385;
        public const int HWPITID_PASSWD_ASK = 16386;
        public const int HWPITID_PASSWD_LEVEL = 16387;
        public const int HWPITID_PASSWD_RW_ASK = 16388;
        public const int HWPITID_PASSWD_READ_STRING = 16389;
        public const int HWPITID_PASSWD_WRITE_STRING = 16390;
        public const int HWPITID_PASSWD_READONLY = 16391;
        public const int HWPITID_PASSWD_ONECHARMINLEN = 16392;
        public const int HWPITID_RW_PASSWD_READ_STRING = 16384;
        public const int HWPITID_RW_PASSWD_WRITE_STRING = 16385;
        public const int HWPITID_RW_PASSWD_FULL_RANGE = 16386;
        public const int HWPITID_RW_PASSWD_ASK = 16387;
        public const int HWPITID_RW_PASSWD_READONLY = 16388;
        /// <summary>
        /// Message-box items are string, flag, result and caption at 16384..16387.
        /// </summary>
        public const int HWPITID_MESSAGEBOX_STRING = 16384;
        public const int HWPITID_MESSAGEBOX_FLAG = 16385;
        public const int HWPITID_MESSAGEBOX_RESULT = 16386;
        public const int HWPITID_MESSAGEBOX_CAPTION = 16387;
        /// <summary>
        /// Dutmal items run 16384..16391, and HWPITID_MODIFY_DUTMAL continues the same run at
        /// 16392.
        /// </summary>
        public const int HWPITID_DUTMAL_RESULTTEXT = 16384;
        public const int HWPITID_DUTMAL_SUBTEXT = 16385;
        public const int HWPITID_DUTMAL_POSTYPE = 16386;
        public const int HWPITID_DUTMAL_FSIZERATIO = 16387;
        public const int HWPITID_DUTMAL_OPTION = 16388;
        public const int HWPITID_DUTMAL_STYLENO = 16389;
        public const int HWPITID_DUTMAL_ALIGN = 16390;
        public const int HWPITID_DUTMAL_DELETE = 16391;
        public const int HWPITID_MODIFY_DUTMAL = 16392;
        /// <summary>
        /// Table delete-line items split across bands: the type is 16384 and the row and column
        /// counts are 28672 and 28673.
        /// </summary>
        public const int HWPITID_TBL_DL_TYPE = 16384;
        public const int HWPITID_TBL_DL_ROW_COUNT = 28672;
        public const int HWPITID_TBL_DL_COL_COUNT = 28673;
        public const int HWPITID_TBL_IL_SIDE = 16384;
        public const int HWPITID_TBL_IL_COUNT = 16385;
        /// <summary>
        /// Hyperlink source and target are 16384 and 16385; the other hyperlink group further down
        /// starts at 28672, so HWPITID_HYPERLINK_TARGET (16385) and HWPITID_HYPERLINK_TARGET_TYPE
        /// (28682) are unrelated numbers.
        /// </summary>
        public const int HWPITID_HYPERLINK_SOURCE = 16384;
        public const int HWPITID_HYPERLINK_TARGET = 16385;
        public const int HWPITID_HANGUL = 16384;
        public const int HWPITID_HANJA = 16385;
        public const int HWPITID_HANJA_OPTION = 16386;
        public const int HWPITID_HANJA_ONE_CHAR = 16387;
        public const int HWPITID_HANJA_TO_HANGUL = 16388;
        /// <summary>
        /// Capture items list begin x, begin y, end x, end y at 16384..16387, and the page number
        /// follows at 16388.
        /// </summary>
        public const int HWPITID_CAPTURE_BEGIN_X = 16384;
        public const int HWPITID_CAPTURE_BEGIN_Y = 16385;
        public const int HWPITID_CAPTURE_END_X = 16386;
        public const int HWPITID_CAPTURE_END_Y = 16387;
        public const int HWPITID_PAGE_NUM = 16388;
        /// <summary>
        /// HWPITID_PR_NEXT is 16384 + 256 = 16640, and the print-to-image items start there
        /// (16640..16643). The highest print item, 16459, stays below 16640, so the two runs do not
        /// meet.
        /// </summary>
        public const int HWPITID_PR_NEXT = 16640;
        public const int HWPITID_PI_FORMAT = 16640;
        public const int HWPITID_PI_FILENAME = 16641;
        public const int HWPITID_PI_COLOR_DEPTH = 16642;
        public const int HWPITID_PI_RESOLUTION = 16643;
        /// <summary>
        /// The block items take 28673..28675 for file name, format and argument; 28672 has no name
        /// in this group.
        /// </summary>
        public const int HWPITID_BLOCK_FILENAME = 28673;
        public const int HWPITID_BLOCK_FORMAT = 28674;
        public const int HWPITID_BLOCK_ARGUMENT = 28675;
        /// <summary>
        /// Send-mail items are to, type, subject and file path at 16384..16387.
        /// </summary>
        public const int HWPITID_SENDMAIL_TO = 16384;
        public const int HWPITID_SENDMAIL_TYPE = 16385;
        public const int HWPITID_SENDMAIL_SUBJECT = 16386;
        public const int HWPITID_SENDMAIL_FILEPATH = 16387;
        /// <summary>
        /// Mail-merge items run 16384..16388 and 16394..16402; 16389..16393 have no name in this
        /// group.
        /// </summary>
        public const int HWPITID_MMG_INPUT = 16384;
        public const int HWPITID_MMG_HWP_PATH = 16385;
        public const int HWPITID_MMG_HWP_ID = 16386;
        public const int HWPITID_MMG_DBF_PATH = 16387;
        public const int HWPITID_MMG_DBF_CODE = 16388;
        public const int HWPITID_MMG_OUTPUT = 16394;
        public const int HWPITID_MMG_FILENAME = 16395;
        public const int HWPITID_MMG_CONTINUE = 16396;
        public const int HWPITID_MMG_PRINT_SET = 16397;
        public const int HWPITID_MMG_MAIL_SUBJECT = 16398;
        public const int HWPITID_MMG_MAIL_TYPE = 16399;
        public const int HWPITID_MMG_MAIL_FIELD = 16400;
        public const int HWPITID_MMG_FIELDUPDATE = 16401;
        public const int HWPITID_MMG_NXL_PATH = 16402;
        /// <summary>
        /// The two table/string conversion groups both start the delimiter type at 16384, but the
        /// user-defined item is 16385 in one and 16386 in the other.
        /// </summary>
        public const int HWPITID_TBL_TO_STR_DELIMITER_TYPE = 16384;
        public const int HWPITID_TBL_TO_STR_USERDEFINE = 16385;
        public const int HWPITID_STR_TO_TBL_DELIMITER_TYPE = 16384;
        public const int HWPITID_STR_TO_TBL_USERDEFINE = 16386;
        public const int HWPITID_STR_TO_TBL_AUTO_OR_DEFINE = 16387;
        public const int HWPITID_STR_TO_TBL_KEEP_SEPERATOR = 16388;
        public const int HWPITID_STR_TO_TBL_DELIMITER_ETC = 16390;
        public const int HWPITID_STR_TO_TBL_TABLE_CREATION = 16391;
        /// <summary>
        /// Find-and-replace items run 16384..16406 without a gap, 16406 − 16384 + 1 = 23 items,
        /// from the find string to the find type.
        /// </summary>
        public const int HWPITID_FNR_FINDSTRING = 16384;
        public const int HWPITID_FNR_REPLACESTRING = 16385;
        public const int HWPITID_FNR_DIRECTION = 16386;
        public const int HWPITID_FNR_MATCHCASE = 16387;
        public const int HWPITID_FNR_ALLWORDFORMS = 16388;
        public const int HWPITID_FNR_SEVERALWORDS = 16389;
        public const int HWPITID_FNR_USEWILDCARDS = 16390;
        public const int HWPITID_FNR_WHOLEWORDONLY = 16391;
        public const int HWPITID_FNR_AUTOSPELL = 16392;
        public const int HWPITID_FNR_REPLACEMODE = 16393;
        public const int HWPITID_FNR_IGNORE_FINDSTRING = 16394;
        public const int HWPITID_FNR_IGNORE_REPLACESTRING = 16395;
        public const int HWPITID_FNR_FIND_CHARSHAPE = 16396;
        public const int HWPITID_FNR_FIND_PARASHAPE = 16397;
        public const int HWPITID_FNR_REPLACE_CHARSHAPE = 16398;
        public const int HWPITID_FNR_REPLACE_PARASHAPE = 16399;
        public const int HWPITID_FNR_FIND_STYLE = 16400;
        public const int HWPITID_FNR_REPLACE_STYLE = 16401;
        public const int HWPITID_FNR_IGNORE_MESSAGE = 16402;
        public const int HWPITID_FNR_HANJA_FROMHANGUL = 16403;
        public const int HWPITID_FNR_JASO = 16404;
        public const int HWPITID_FNR_REGEXP = 16405;
        public const int HWPITID_FNR_FIND_TYPE = 16406;
        /// <summary>
        /// Document-security items run 16384..16392 from the full-range flag to the version item.
        /// </summary>
        public const int HWPITID_SEC_PASSWD_FULL_RANGE = 16384;
        public const int HWPITID_SEC_PASSWD_STRING = 16385;
        public const int HWPITID_SEC_NO_PRINT = 16386;
        public const int HWPITID_SEC_NO_COPY = 16387;
        public const int HWPITID_SEC_PASSWD_ASK = 16388;
        public const int HWPITID_SEC_DOC_FLAG = 16389;
        public const int HWPITID_SEC_NOTIFY = 16390;
        public const int HWPITID_SEC_FILENAME = 16391;
        public const int HWPITID_SEC_DRMDLL_VER = 16392;
        /// <summary>
        /// Label items run 16384..16396 without a gap, from the top margin to the page count.
        /// </summary>
        public const int HWPITID_LABEL_TOP_MARGIN = 16384;
        public const int HWPITID_LABEL_LEFT_MARGIN = 16385;
        public const int HWPITID_LABEL_BOX_WIDTH = 16386;
        public const int HWPITID_LABEL_BOX_LENGTH = 16387;
        public const int HWPITID_LABEL_BOXMARGIN_HOR = 16388;
        public const int HWPITID_LABEL_BOXMARGIN_VER = 16389;
        public const int HWPITID_LABEL_COLS = 16390;
        public const int HWPITID_LABEL_ROWS = 16391;
        public const int HWPITID_LABEL_LANDSCAPE = 16392;
        public const int HWPITID_LABEL_PAGE_WIDTH = 16393;
        public const int HWPITID_LABEL_PAGE_LEN = 16394;
        public const int HWPITID_LABEL_TEXT_GAP = 16395;
        public const int HWPITID_LABEL_PAGE_CNT = 16396;
        /// <summary>
        /// HWPITID_RTS_BEGIN equals the shape item (16384) and HWPITID_RTS_END equals the color
        /// item (16385), so here END is inclusive, unlike HWPITID_CS_END or HWPITID_TD_END.
        /// </summary>
        public const int HWPITID_RTS_BEGIN = 16384;
        public const int HWPITID_RTS_SHAPE = 16384;
        public const int HWPITID_RTS_COLOR = 16385;
        public const int HWPITID_RTS_END = 16385;
        public const int HWPITID_MPS_COLOR = 16384;
        /// <summary>
        /// The DRM items run 16384..16388, starting with a flag whose name carries a SEC_DOC
        /// prefix.
        /// </summary>
        public const int HWPITID_SEC_DOC_DRM_FLAG = 16384;
        public const int HWPITID_DRM_AUTHOR_CERT = 16385;
        public const int HWPITID_DRM_RECIEVER_CERT = 16386;
        public const int HWPITID_DRM_DECRYPT_KEY = 16387;
        public const int HWPITID_DRM_ASK_CERT = 16388;
        public const int HWPITID_PASTE_HTML_DEFAULT = 16384;
        public const int HWPITID_PASTE_HTML_FORMAT = 16385;
        public const int HWPITID_TABLE_SWAP_TYPE = 16384;
        public const int HWPITID_TABLE_SWAP_MARGIN = 16385;
        /// <summary>
        /// Version items run 16384..16406 without a gap; the item-info fields store time as TIMEHI
        /// (16397) before TIMELO (16398).
        /// </summary>
        public const int HWPITID_VERSION_DIFF_SOURCE_PATH = 16384;
        public const int HWPITID_VERSION_DIFF_TARGET_PATH = 16385;
        public const int HWPITID_VERSION_DIFF_START_INDEX = 16386;
        public const int HWPITID_VERSION_DIFF_END_INDEX = 16387;
        public const int HWPITID_VERSION_OVERWRITE = 16388;
        public const int HWPITID_VERSION_SAVE_DESCRIPTION = 16389;
        public const int HWPITID_VERSION_DIFF_TEMP_PATH = 16390;
        public const int HWPITID_VERSION_ITEMINFO_INDEX = 16391;
        public const int HWPITID_VERSION_SAVE_FILE_PATH = 16392;
        public const int HWPITID_VERSION_AUTOSAVE = 16393;
        public const int HWPITID_VERSION_DIFF_SPLITVIEW = 16394;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_WRITER = 16395;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_DESCRIPTION = 16396;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_TIMEHI = 16397;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_TIMELO = 16398;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_LOCK = 16399;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_STAN_TIME = 16400;
        public const int HWPITID_VERSION_DIFF_ITEMINFO_CERT = 16401;
        public const int HWPITID_VERSION_DIFF_FILE_DIFF = 16402;
        public const int HWPITID_VERSION_DIFF_FILE_DIFF_RESULT_SOURCE_PATH = 16403;
        public const int HWPITID_VERSION_DIFF_FILE_DIFF_RESULT_TARGET_PATH = 16404;
        public const int HWPITID_VERSION_DIFF_FILE_DIFF_RESULT_MERGED_PATH = 16405;
        public const int HWPITID_VERSION_DIFF_FILE_DIFF_RESULT_OPT = 16406;
        /// <summary>
        /// Sort items use 16385 and 16390..16398; 16384 and 16386..16389 have no name in this
        /// group, and the jaso reverse flag (16390) and the jaso flag (16398) are at opposite ends
        /// of the run.
        /// </summary>
        public const int HWPITID_SORT_KEY_OPTION = 16385;
        public const int HWPITID_SORT_CHECK_JASO_REVERSE = 16390;
        public const int HWPITID_SORT_DELIMITERTYPE = 16391;
        public const int HWPITID_SORT_DELIMITERCHARS = 16392;
        public const int HWPITID_SORT_IGNOREMULTIDELIMITER = 16393;
        public const int HWPITID_SORT_CHECK_FROMREAR = 16394;
        public const int HWPITID_SORT_CHECK_EXTENDYEAR = 16395;
        public const int HWPITID_SORT_YEARBASE = 16396;
        public const int HWPITID_SORT_LANG_ORDER_TYPE = 16397;
        public const int HWPITID_SORT_CHECK_JASO = 16398;
        /// <summary>
        /// Revision items run 16384..16387; the first two carry a REVISIONDEF name and the last two
        /// a REVISION name.
        /// </summary>
        public const int HWPITID_REVISIONDEF_SIGNTYPE = 16384;
        public const int HWPITID_REVISIONDEF_SUBTEXT = 16385;
        public const int HWPITID_REVISION_MARGIN = 16386;
        public const int HWPITID_REVISION_BEGINPOS = 16387;
        public const int HWPITID_PLUGIN_CLSID = 16384;
        public const int HWPITID_PLUGINCR_SO_PROPERTIES = 16385;
        /// <summary>
        /// The compatible-document items are target program, default and current version at
        /// 16384..16386.
        /// </summary>
        public const int HWPITID_COMPAT_DOC_TARGET_PROGRAM = 16384;
        public const int HWPITID_COMPAT_DOC_DEFAULT = 16385;
        public const int HWPITID_COMPAT_DOC_CURRENT_VERSION = 16386;
        /// <summary>
        /// Signature items run 28673..28683 in the action item band; 28672 has no name in this
        /// group.
        /// </summary>
        public const int HWPITID_XSEC_CANONICAL_METHOD_TYPE = 28673;
        public const int HWPITID_XSEC_SINATURE_METHOD_TYPE = 28674;
        public const int HWPITID_XSEC_ENCRYPTION_METHOD_TYPE = 28675;
        public const int HWPITID_XSEC_HASH_METHOD_TYPE = 28676;
        public const int HWPITID_XSEC_PRIVATE_KEY = 28677;
        public const int HWPITID_XSEC_CERTIFICATION_INFO = 28678;
        public const int HWPITID_XSEC_DATA_PATH = 28679;
        public const int HWPITID_XSEC_PRIV_INFO = 28680;
        public const int HWPITID_XSEC_SIG_VALIDATE = 28681;
        public const int HWPITID_XSEC_SIG_VALIDATE_DLG = 28682;
        public const int HWPITID_XSEC_TARGET_HWP = 28683;
        /// <summary>
        /// Certificate DRM items split across bands: sender and receiver fields at 16384..16391,
        /// then the print, copy and date limits at 28680..28684.
        /// </summary>
        public const int HWPITID_CERT_DRM_SENDER_PRIV_INFO = 16384;
        public const int HWPITID_CERT_DRM_SENDER_PRIVATE_KEY = 16385;
        public const int HWPITID_CERT_DRM_SENDER_PUBLIC_KEY = 16386;
        public const int HWPITID_CERT_DRM_SENDER_CERT_USAGE = 16387;
        public const int HWPITID_CERT_DRM_SENDER_CERT_END_DATE = 16388;
        public const int HWPITID_CERT_DRM_SENDER_CERT_ISSUER = 16389;
        public const int HWPITID_CERT_DRM_RECEIVER_PRIV_INFOS = 16390;
        public const int HWPITID_CERT_DRM_RECEIVER_PUBLIC_KEYS = 16391;
        public const int HWPITID_CERT_DRM_LIMIT_PRINT = 28680;
        public const int HWPITID_CERT_DRM_LIMIT_COPY = 28681;
        public const int HWPITID_CERT_DRM_SET_DATE = 28682;
        public const int HWPITID_CERT_DRM_START_DATE = 28683;
        public const int HWPITID_CERT_DRM_END_DATE = 28684;
        /// <summary>
        /// The DAISY save items are folder, file name, title, author and UID at 16384..16388.
        /// </summary>
        public const int HWPITID_DAISY_SAVE_FOLDER_NAME = 16384;
        public const int HWPITID_DAISY_SAVE_FILE_NAME = 16385;
        public const int HWPITID_DAISY_XML_TITLE = 16386;
        public const int HWPITID_DAISY_XML_AUTHOR = 16387;
        public const int HWPITID_DAISY_XML_UID = 16388;
        /// <summary>
        /// Guideline items run 28672..28678, from magnet to tooltip size info.
        /// </summary>
        public const int HWPITID_SHAPE_GUIDELINE_MAGNET = 28672;
        public const int HWPITID_SHAPE_GUIDELINE_METHOD = 28673;
        public const int HWPITID_SHAPE_GUIDELINE_SHOW = 28674;
        public const int HWPITID_SHAPE_GUIDELINE_LINE = 28675;
        public const int HWPITID_SHAPE_GUIDELINE_TOOLTIP = 28676;
        public const int HWPITID_SHAPE_GUIDELINE_COORD_INFO = 28677;
        public const int HWPITID_SHAPE_GUIDELINE_TOOLTIP_SIZE_INFO = 28678;
        /// <summary>
        /// Track-change items run 28672..28685 except for 28681; insert, delete and change each use
        /// a shape item followed by a color item.
        /// </summary>
        public const int HWPITID_TC_INSERT_SHAPE = 28672;
        public const int HWPITID_TC_INSERT_COLOR = 28673;
        public const int HWPITID_TC_DELETE_SHAPE = 28674;
        public const int HWPITID_TC_DELETE_COLOR = 28675;
        public const int HWPITID_TC_CHANGE_SHAPE = 28676;
        public const int HWPITID_TC_CHANGE_COLOR = 28677;
        public const int HWPITID_TC_FORMAT = 28678;
        public const int HWPITID_TC_FORMAT_SHAPE = 28679;
        public const int HWPITID_TC_FORMAT_COLOR = 28680;
        public const int HWPITID_TC_MEMO_WIDTH = 28682;
        public const int HWPITID_TC_MEMO_LINE = 28683;
        public const int HWPITID_TC_MEMO_COLOR = 28684;
        public const int HWPITID_TC_TOOLTIP = 28685;
        /// <summary>
        /// Braille conversion items run 28672..28682 without a gap.
        /// </summary>
        public const int HWPITID_BRAILLE_CONVERT_RESULT_TYPE = 28672;
        public const int HWPITID_BRAILLE_CONVERT_CHAR_HEIGHT = 28673;
        public const int HWPITID_BRAILLE_CONVERT_FONT_NAME = 28674;
        public const int HWPITID_BRAILLE_CONVERT_FONT_TYPE = 28675;
        public const int HWPITID_BRAILLE_CONVERT_LINE_CHAR_APPLY = 28676;
        public const int HWPITID_BRAILLE_CONVERT_LINE_CHAR_TYPE = 28677;
        public const int HWPITID_BRAILLE_CONVERT_LINE_SPACING = 28678;
        public const int HWPITID_BRAILLE_CONVERT_CHAR_SPACING = 28679;
        public const int HWPITID_BRAILLE_CONVERT_PAPER_APPLY = 28680;
        public const int HWPITID_BRAILLE_CONVERT_PAPER_TYPE = 28681;
        public const int HWPITID_BRAILLE_CONVERT_TARGET_VIEW = 28682;
        /// <summary>
        /// The TALRETEC action items start at the HWP action item start, 28672.
        /// </summary>
        public const int HNCITID_ACTION_BEGIN = 28672;
        /// <summary>
        /// The underscored address items 28673..28678 and the underscored rome items 28673..28675
        /// have the same numbers as HWPITID_ADDRESS_* and HWPITID_ROME_* further down.
        /// HNCITID_ACTION_BEGIN (28672) itself is not used as an item in either group.
        /// </summary>
        public const int _HNCITID_ADDRESS_SEARCHWORD = 28673;
        public const int _HNCITID_ADDRESS_ADDRESS = 28674;
        public const int _HNCITID_ADDRESS_POST = 28675;
        public const int _HNCITID_ADDRESS_ETCADDRESS = 28676;
        public const int _HNCITID_ADDRESS_OPTION = 28677;
        public const int _HNCITID_ADDRESS_ISCHANGEROME = 28678;
        public const int _HNCITID_ROME_OPTION = 28673;
        public const int _HNCITID_ROME_HANSTRING = 28674;
        public const int _HNCITID_ROME_ROMESTRING = 28675;
        /// <summary>
        /// The section apply-to items are 28683 and 28684 and the page border-fill items follow at
        /// 28685 and 28686, well above the start of the action item band.
        /// </summary>
        public const int HWPITID_A_SECTION_APPLYTO_CLASS = 28683;
        public const int HWPITID_A_SECTION_APPLYTO = 28684;
        public const int HWPITID_A_PBF_SETID = 28685;
        public const int HWPITID_A_PBF_APPLYTO_SELECTION = 28686;
        public const int HWPITID_A_MULTI_COLUMN_APPLYTO_CLASS = 28673;
        public const int HWPITID_A_MULTI_COLUMN_APPLYTO = 28674;
        public const int HWPITID_STYLE_APPLY = 28672;
        public const int HWPITID_A_HDFT_CTRLTYPE = 28673;
        public const int HWPITID_A_HDFT_STYLE = 28674;
        public const int HWPITID_A_PRSNT_APPLYTO = 28673;
        /// <summary>
        /// The support flags, counts and selection items form one run 28673..28688 without a gap.
        /// </summary>
        public const int HWPITID_A_SUPPORT_MULTIPLE_LINE = 28673;
        public const int HWPITID_A_SUPPORT_LINE_ARROW = 28674;
        public const int HWPITID_A_SUPPORT_RECT_EDGE = 28675;
        public const int HWPITID_A_SUPPORT_ARC_BORDER = 28676;
        public const int HWPITID_A_SUPPORT_INNER_OUTLINE = 28677;
        public const int HWPITID_A_NUM_OF_CTRLS = 28678;
        public const int HWPITID_A_NUM_OF_PICTURES = 28679;
        public const int HWPITID_A_NUM_OF_CTRLS_FILL_IMAGES = 28680;
        public const int HWPITID_A_FILL_TYPE_UNION = 28681;
        public const int HWPITID_A_SELECTED_CANVAS = 28682;
        public const int HWPITID_A_NUM_OF_TEXTART = 28683;
        public const int HWPITID_A_APPLY_CELL_SIZE = 28684;
        public const int HWPITID_A_SHAPEOBJECT_CREATION_TYPE = 28685;
        public const int HWPITID_A_SHAPEOBJECT_CREATION_MODE = 28686;
        public const int HWPITID_A_SELECTED_CONNECTLINE = 28687;
        public const int HWPITID_A_SUPPORT_CELL_HEADER = 28688;
        /// <summary>
        /// The property-sheet items jump to 28927 = 28672 + 255, away from the run at 28673..28688,
        /// and the four dialog-ID items follow at 28928..28931.
        /// </summary>
        public const int HWPITID_A_PROPSHEET_TYPE = 28927;
        public const int HWPITID_A_PROPSHEET_BASE_DLGID = 28928;
        public const int HWPITID_A_PROPSHEET_FILL_DLGID = 28929;
        public const int HWPITID_A_PROPSHEET_BORDER_DLGID = 28930;
        public const int HWPITID_A_PROPSHEET_DIAGONAL_DLGID = 28931;
        /// <summary>
        /// The open and save names share 28673 (file name) and 28674 (format), so one stored value
        /// answers to either name. Read-only (28675) belongs to open and overwrite (28676) to save,
        /// and the later flags run on to 28684.
        /// </summary>
        public const int HWPITID_FILE_OPEN_FILENAME = 28673;
        public const int HWPITID_FILE_SAVE_FILENAME = 28673;
        public const int HWPITID_FILE_OPEN_FORMAT = 28674;
        public const int HWPITID_FILE_SAVE_FORMAT = 28674;
        public const int HWPITID_FILE_OPEN_READONLY = 28675;
        public const int HWPITID_FILE_SAVE_OVERWRITE = 28676;
        public const int HWPITID_FILE_OPEN_FLAG = 28677;
        public const int HWPITID_FILE_MODIFIED_FLAG = 28678;
        public const int HWPITID_FILE_ARGUMENT = 28679;
        public const int HWPITID_FILE_SAVE_CMFDOC30 = 28680;
        public const int HWPITID_FILE_SAVE_HWP97 = 28681;
        public const int HWPITID_FILE_SAVE_DISTRIBUTE = 28682;
        public const int HWPITID_FILE_SAVE_DRMDOC = 28683;
        public const int HWPITID_FILE_COPY_DOCDATA = 28684;
        /// <summary>
        /// Drop-cap items run 28673..28679 from style to spacing; 28672 has no name in this group.
        /// </summary>
        public const int HWPITID_A_DROPCAP_STYLE = 28673;
        public const int HWPITID_A_DROPCAP_FACENAME = 28674;
        public const int HWPITID_A_DROPCAP_LINESTYLE = 28675;
        public const int HWPITID_A_DROPCAP_LINEWEIGHT = 28676;
        public const int HWPITID_A_DROPCAP_LINECOLOR = 28677;
        public const int HWPITID_A_DROPCAP_FACECOLOR = 28678;
        public const int HWPITID_A_DROPCAP_SPACING = 28679;
        /// <summary>
        /// Macro items are index, repeat count and name at 28672..28674; HWPITID_SCRMACRO_ further
        /// down uses the same three numbers and adds a detail item at 28675.
        /// </summary>
        public const int HWPITID_MACRO_INDEX = 28672;
        public const int HWPITID_MACRO_REPEATCOUNT = 28673;
        public const int HWPITID_MACRO_NAME = 28674;
        /// <summary>
        /// Shape copy-paste items run 28672..28676; the shape-object copy-paste group further down
        /// also starts its type at 28672 but continues with line, fill, size, shadow and picture
        /// effect.
        /// </summary>
        public const int HWPITID_SHAPECOPYPASTE_TYPE = 28672;
        public const int HWPITID_SHAPECOPYPASTE_CELL_ATTR = 28673;
        public const int HWPITID_SHAPECOPYPASTE_CELL_BORDER = 28674;
        public const int HWPITID_SHAPECOPYPASTE_CELL_FILL = 28675;
        public const int HWPITID_SHAPECOPYPASTE_TYPE_BODYANDCELL_CELLONLY = 28676;
        public const int HWPITID_STYLETEMPLATE_FILENAME = 28672;
        public const int HWPITID_STYLE_NAME_LOCALS = 28673;
        public const int HWPITID_STYLE_NAME_ENGS = 28674;
        public const int HWPITID_A_PS_NUMBERING_FRONT = 28673;
        public const int HWPITID_A_PS_NUMBERING_PREV = 28674;
        public const int HWPITID_A_PS_CALL_FROM_TOGGLE = 28675;
        /// <summary>
        /// Section-apply items run 28672..28676, with the category spelled CATEGOTRY.
        /// </summary>
        public const int HWPITID_A_SECAPPLY_APPLYTO = 28672;
        public const int HWPITID_A_SECAPPLY_STRING = 28673;
        public const int HWPITID_A_SECAPPLY_INDEX = 28674;
        public const int HWPITID_A_SECAPPLY_CONVAPPLY2INDEX = 28675;
        public const int HWPITID_A_SECAPPLY_CATEGOTRY = 28676;
        /// <summary>
        /// Insert-file items run 28672..28677, and the four keep flags declared a few lines later
        /// continue the same run at 28678..28681.
        /// </summary>
        public const int HWPITID_INSFILE_FILENAME = 28672;
        public const int HWPITID_INSFILE_PAGENUMBER_LINK = 28673;
        public const int HWPITID_INSFILE_FOOTNOTENUMBER_LINK = 28674;
        public const int HWPITID_INSFILE_TYPE_INSERTION = 28675;
        public const int HWPITID_INSFILE_DOCUMENT_FOLD = 28676;
        public const int HWPITID_INSFILE_BOUNDARY = 28677;
        public const int HWPITID_A_PBF_SECTION_APPLYTO = 28672;
        /// <summary>
        /// The file-insert items start their file name at 28672, one lower than
        /// HWPITID_FILE_OPEN_FILENAME (28673), so these names and the file open/save names do not
        /// share numbers.
        /// </summary>
        public const int HWPITID_FILEINSERT_FILENAME = 28672;
        public const int HWPITID_FILEINSERT_FORMAT = 28673;
        public const int HWPITID_FILEINSERT_ARGUMENT = 28674;
        public const int HWPITID_INSFILE_KEEP_SECTION = 28678;
        public const int HWPITID_INSFILE_KEEP_CHARSHAPE = 28679;
        public const int HWPITID_INSFILE_KEEP_PARASHAPE = 28680;
        public const int HWPITID_INSFILE_KEEP_STYLE = 28681;
        public const int HWPITID_SECTION_NUMBER = 28672;
        public const int HWPITID_SECTION_MASTERPAGE_TYPES = 28673;
        /// <summary>
        /// Master-page items run 28672..28680 without a gap.
        /// </summary>
        public const int HWPITID_MASTERPAGE_TYPE = 28672;
        public const int HWPITID_MASTERPAGE_DUPLICATE = 28673;
        public const int HWPITID_MASTERPAGE_FRONT = 28674;
        public const int HWPITID_MASTERPAGE_APPLYTO = 28675;
        public const int HWPITID_MASTERPAGE_COPY_SECTION_NUM = 28676;
        public const int HWPITID_MASTERPAGE_COPY_PAGETYPES = 28677;
        public const int HWPITID_MASTERPAGE_CALL_POPUP = 28678;
        public const int HWPITID_MASTERPAGE_MAKE_TYPE = 28679;
        public const int HWPITID_MASTERPAGE_PAGETYPES = 28680;
        public const int HWPITID_SETSELECTIONINDEX = 28672;
        public const int HWPITID_PAGENUM_START_NEW = 28673;
        public const int HWPITID_STYLE_INDEX = 28674;
        public const int HWPITID_INSERT_TEXT = 28672;
        public const int HWPITID_BOOKMARK_NAME = 28672;
        public const int HWPITID_BOOKMARK_TYPE = 28673;
        public const int HWPITID_BOOKMARK_COMMAND = 28674;
        /// <summary>
        /// Hyperlink items in this group run 28672..28685 without a gap, from text to flag.
        /// </summary>
        public const int HWPITID_HYPERLINK_TEXT = 28672;
        public const int HWPITID_HYPERLINK_COMMAND = 28673;
        public const int HWPITID_HYPERLINK_NOLINK = 28674;
        public const int HWPITID_HYPERLINK_SHAPEOBJECT = 28675;
        public const int HWPITID_HYPERLINK_DIRECTINSERT = 28676;
        public const int HWPITID_HYPERLINK_FILEPATH = 28677;
        public const int HWPITID_HYPERLINK_NAME = 28678;
        public const int HWPITID_HYPERLINK_INSTANCEID = 28679;
        public const int HWPITID_HYPERLINK_CATEGORY = 28680;
        public const int HWPITID_HYPERLINK_OPENTYPE = 28681;
        public const int HWPITID_HYPERLINK_TARGET_TYPE = 28682;
        public const int HWPITID_HYPERLINK_DOCUMENT_EDITNOW = 28683;
        public const int HWPITID_HYPERLINK_NEWDOCUMENT_CREATE = 28684;
        public const int HWPITID_HYPERLINK_FLAG = 28685;
        public const int HWPITID_CROSSREF_COMMAND = 28672;
        /// <summary>
        /// Private-info items run 28672..28694, 23 numbers without a gap, from the command to the
        /// return value.
        /// </summary>
        public const int HWPITID_PRIVATEINFO_COMMAND = 28672;
        public const int HWPITID_PRIVATEINFO_PASSWORD = 28673;
        public const int HWPITID_PRIVATEINFO_CHANGE_PASSWORD = 28674;
        public const int HWPITID_PRIVATEINFO_PATTERN = 28675;
        public const int HWPITID_PRIVATEINFO_TELEPHONE = 28676;
        public const int HWPITID_PRIVATEINFO_RESIDENT = 28677;
        public const int HWPITID_PRIVATEINFO_EMAIL = 28678;
        public const int HWPITID_PRIVATEINFO_ACCOUNT = 28679;
        public const int HWPITID_PRIVATEINFO_CREDIT = 28680;
        public const int HWPITID_PRIVATEINFO_ADDRESS = 28681;
        public const int HWPITID_PRIVATEINFO_BIRTHDAY = 28682;
        public const int HWPITID_PRIVATEINFO_IPADDRESS = 28683;
        public const int HWPITID_PRIVATEINFO_FOREIGNERNO = 28684;
        public const int HWPITID_PRIVATEINFO_USERDEF = 28685;
        public const int HWPITID_PRIVATEINFO_ETC = 28686;
        public const int HWPITID_PRIVATEINFO_NO_MESSAGEBOX = 28687;
        public const int HWPITID_PRIVATEINFO_DEL_HYPERLINK = 28688;
        public const int HWPITID_PRIVATEINFO_MARK_CHARACTER = 28689;
        public const int HWPITID_PRIVATEINFO_MARK_CHARACTER_TYPE = 28690;
        public const int HWPITID_PRIVATEINFO_PASSWORD_ONOFF = 28691;
        public const int HWPITID_PRIVATEINFO_TYPE = 28692;
        public const int HWPITID_PRIVATEINFO_PATTERN_TYPE_INDEX = 28693;
        public const int HWPITID_PRIVATEINFO_RETURN_VALUE = 28694;
        /// <summary>
        /// The field-template items take 28672..28677, starting with the single-page show flag.
        /// </summary>
        public const int HWPITID_FIELD_SHOW_SINGLE_PAGE = 28672;
        public const int HWPITID_FIELD_TEMPLATE_DIRECTION = 28673;
        public const int HWPITID_FIELD_TEMPLATE_HELP = 28674;
        public const int HWPITID_FIELD_TEMPLATE_NAME = 28675;
        public const int HWPITID_FIELD_TEMPLATE_TYPE = 28676;
        public const int HWPITID_FIELD_TEMPLATE_EDITABLE = 28677;
        public const int HWPITID_DATE_STYLE_TYPE = 28672;
        public const int HWPITID_DATE_STYLE_DATAFORM = 28673;
        /// <summary>
        /// Password action items run 28672..28675; the section-password items below reuse 28672 and
        /// 28673, and HWPITID_DLG_TYPE continues that group at 28674.
        /// </summary>
        public const int HWPITID_A_PASSWD_STRING_ASK = 28672;
        public const int HWPITID_A_PASSWD_STRING_NEW = 28673;
        public const int HWPITID_A_PASSWD_STRING_WRITE_NEW = 28674;
        public const int HWPITID_A_PASSWD_STRING_WRITE_ASK = 28675;
        public const int HWPITID_A_SEC_PASSWD_STRING_ASK = 28672;
        public const int HWPITID_A_SEC_PASSWD_STRING_NEW = 28673;
        public const int HWPITID_DLG_TYPE = 28674;
        public const int HWPITID_A_SET_SEC_PASSWD_STRING = 28672;
        public const int HWPITID_A_SET_SEC_NO_PRINT = 28673;
        public const int HWPITID_A_SET_SEC_NO_COPY = 28674;
        /// <summary>
        /// DRM action items run 28672..28679 without a gap, from the author certificate to the
        /// author password string.
        /// </summary>
        public const int HWPITID_A_SET_DRM_CERT_AUTHOR = 28672;
        public const int HWPITID_A_SET_DRM_CERT_RECIEVER = 28673;
        public const int HWPITID_A_SET_DRM_NO_PRINT = 28674;
        public const int HWPITID_A_SET_DRM_NO_COPY = 28675;
        public const int HWPITID_A_SET_DRM_EXPIRE = 28676;
        public const int HWPITID_A_SET_DRM_FROMDATE = 28677;
        public const int HWPITID_A_SET_DRM_TODATE = 28678;
        public const int HWPITID_A_SET_DRM_AUTHOR_PASSWD_STRING = 28679;
        public const int HWPITID_LINKDOC_NAME = 28672;
        public const int HWPITID_LINKDOC_PAGE_INHERIT = 28673;
        public const int HWPITID_LINKDOC_FOOTNOTE_INHERIT = 28674;
        /// <summary>
        /// The case type item is 28672; the to-hangul items (28673..28677) and the full/half items
        /// below (28673..28677) carry the same numbers.
        /// </summary>
        public const int HWPITID_CONVERT_CASETYPE = 28672;
        public const int HWPITID_CONVERT_TH_HANJA = 28673;
        public const int HWPITID_CONVERT_TH_HIRA = 28674;
        public const int HWPITID_CONVERT_TH_GATA = 28675;
        public const int HWPITID_CONVERT_TH_GU = 28676;
        public const int HWPITID_CONVERT_TH_HANJA_HANGUL = 28677;
        public const int HWPITID_CONVERT_FH_NUMBER = 28673;
        public const int HWPITID_CONVERT_FH_ALPHA = 28674;
        public const int HWPITID_CONVERT_FH_SYMBOL = 28675;
        public const int HWPITID_CONVERT_FH_GATA = 28676;
        public const int HWPITID_CONVERT_FH_HGJAMO = 28677;
        public const int HWPITID_A_DOCFILTERS = 28673;
        public const int HWPITID_A_DOCFILTERS_FORMAT = 28674;
        public const int HWPITID_A_DOCFILTERS_TYPE = 28675;
        public const int HWPITID_A_DOCFILTERS_HIDE = 28676;
        public const int HWPITID_IDIOM_INPUT_TEXT = 28672;
        public const int HWPITID_IDIOM_INPUT_TYPE = 28673;
        /// <summary>
        /// HWPSETID_SELECTED_TEXT_CODE, despite its set prefix, has 28673, between two code-table
        /// items in the action item band, and far from the set numbers declared above.
        /// </summary>
        public const int HWPITID_INPUT_CODE_TABLE_TEXT = 28672;
        public const int HWPSETID_SELECTED_TEXT_CODE = 28673;
        public const int HWPITID_CODE_TABLE_FONT_NAME = 28674;
        /// <summary>
        /// Contents items run 28672..28679 without a gap.
        /// </summary>
        public const int HWPITID_A_CONTENTS_MAKE = 28672;
        public const int HWPITID_A_CONTENTS_LEVEL = 28673;
        public const int HWPITID_A_CONTENTS_AUTO_TAB_RIGHT = 28674;
        public const int HWPITID_A_CONTENTS_LEADER = 28675;
        public const int HWPITID_A_CONTENTS_STYLES = 28676;
        public const int HWPITID_A_CONTENTS_STYLENAME = 28677;
        public const int HWPITID_A_CONTENTS_OUTFILENAME = 28678;
        public const int HWPITID_A_CONTENTS_POSITION = 28679;
        public const int HWPITID_PREFERENCE_SHOW_SINGLE_PAGE = 28672;
        public const int HWPITID_PREFERENCE_APPLY_LINK_ATTR = 28673;
        public const int HWPITID_PREFERENCE_APPLY_FORBIDDEN_NEW_DOC = 28674;
        public const int HWPITID_PREFERENCE_START_FORBIDDEN_STR = 28675;
        public const int HWPITID_PREFERENCE_END_FORBIDDEN_STR = 28676;
        public const int HWPITID_OPEN_URL_WHERE = 28672;
        public const int HWPITID_OPEN_URL_STRING = 28673;
        /// <summary>
        /// FTP upload items run 28672..28679: server, user name, password, directory, file name,
        /// site name, save type, port.
        /// </summary>
        public const int HWPITID_A_FTPUL_SERVER = 28672;
        public const int HWPITID_A_FTPUL_USERNAME = 28673;
        public const int HWPITID_A_FTPUL_PASSWORD = 28674;
        public const int HWPITID_A_FTPUL_DIRECTORY = 28675;
        public const int HWPITID_A_FTPUL_FILENAME = 28676;
        public const int HWPITID_A_FTPUL_SITENAME = 28677;
        public const int HWPITID_A_FTPUL_SAVETYPE = 28678;
        public const int HWPITID_A_FTPUL_PORT = 28679;
        public const int HWPITID_FILECONVERT_FORMAT = 28673;
        public const int HWPITID_FILECONVERT_SRCFILELIST = 28674;
        public const int HWPITID_FILECONVERT_DESTFILELIST = 28675;
        public const int HWPITID_SELECTION_OPT = 28673;
        /// <summary>
        /// Position and count items run 28673..28689 without a gap; HWPITID_SECDEF (28689) is a
        /// different number from HWPSETID_SECDEF (512).
        /// </summary>
        public const int HWPITID_CUR_PARA = 28673;
        public const int HWPITID_CUR_POS = 28674;
        public const int HWPITID_CUR_PARA_LEN = 28675;
        public const int HWPITID_CUR_CTRL = 28676;
        public const int HWPITID_CUR_PARA_COUNT = 28677;
        public const int HWPITID_ROOT_CUR_PARA = 28678;
        public const int HWPITID_ROOT_CUR_POS = 28679;
        public const int HWPITID_ROOT_PARA_COUNT = 28680;
        public const int HWPITID_DETAIL_INFO = 28681;
        public const int HWPITID_DETAIL_CHAR_COUNT = 28682;
        public const int HWPITID_DETAIL_WORD_COUNT = 28683;
        public const int HWPITID_DETAIL_LINE_COUNT = 28684;
        public const int HWPITID_DETAIL_PAGE_COUNT = 28685;
        public const int HWPITID_DETAIL_CUR_PAGE = 28686;
        public const int HWPITID_DETAIL_CUR_PRT_PAGE = 28687;
        public const int HWPITID_SECTION_INFO = 28688;
        public const int HWPITID_SECDEF = 28689;
        /// <summary>
        /// The exchange and save flags are 28673 and 28674; the save-note group below also uses
        /// 28674 for its flag.
        /// </summary>
        public const int HWPITID_EXCHANGE_FLAG = 28673;
        public const int HWPITID_SAVE_FLAG = 28674;
        public const int HWPITID_SAVE_NOTE_FILENAME = 28673;
        public const int HWPITID_SAVE_NOTE_FLAG = 28674;
        public const int HWPITID_QCORRECT_LAUNCHER_KEY = 28672;
        public const int HWPITID_QCORRECT_HYPERLINK_RUN_KEY = 28673;
        public const int HWPITID_QCORRECT_PREV_PARA_SHAPE = 28674;
        public const int HWPITID_QCORRECT_PARA_BULLET_INSERTED = 28675;
        /// <summary>
        /// The hanja meaning and hanja busu string items are both 28672.
        /// </summary>
        public const int HWPITID_INPUT_HANJA_MEAN_STRING = 28672;
        public const int HWPITID_INPUT_HANJA_BUSU_STRING = 28672;
        public const int HWPITID_ADD_HANJA_WORD_HANGUL = 28672;
        public const int HWPITID_ADD_HANJA_WORD_HANJA = 28673;
        /// <summary>
        /// These rome and address items repeat the underscored values declared after
        /// HNCITID_ACTION_BEGIN, 28673..28675 and 28673..28678.
        /// </summary>
        public const int HWPITID_ROME_OPTION = 28673;
        public const int HWPITID_ROME_HANSTRING = 28674;
        public const int HWPITID_ROME_ROMESTRING = 28675;
        public const int HWPITID_ADDRESS_SEARCHWORD = 28673;
        public const int HWPITID_ADDRESS_ADDRESS = 28674;
        public const int HWPITID_ADDRESS_POST = 28675;
        public const int HWPITID_ADDRESS_ETCADDRESS = 28676;
        public const int HWPITID_ADDRESS_OPTION = 28677;
        public const int HWPITID_ADDRESS_ISCHANGEROME = 28678;
        public const int HWPITID_FIND_LIST_ID = 28672;
        public const int HWPITID_FIND_PARA_ID = 28672;
        public const int HWPITID_FIND_POS = 28672;
        /// <summary>
        /// Sum items run 28673..28677: sum, average, line count, comma, option.
        /// </summary>
        public const int HWPITID_SUM_SUM = 28673;
        public const int HWPITID_SUM_AVERAGE = 28674;
        public const int HWPITID_SUM_LINECOUNT = 28675;
        public const int HWPITID_SUM_COMMA = 28676;
        public const int HWPITID_SUM_OPTION = 28677;
        /// <summary>
        /// The control position items are list, paragraph and position at 28673..28675.
        /// </summary>
        public const int HWPITID_HWPCTRL_POS_LIST = 28673;
        public const int HWPITID_HWPCTRL_POS_PARA = 28674;
        public const int HWPITID_HWPCTRL_POS_POS = 28675;
        public const int HWPITID_HWPCTRL_GETTEXT_TEXT = 28673;
        /// <summary>
        /// The mouse position items are x reference, y reference, page, x and y at 28673..28677.
        /// </summary>
        public const int HWPITID_HWPCTRL_MOUSEPOS_XRELTO = 28673;
        public const int HWPITID_HWPCTRL_MOUSEPOS_YRELTO = 28674;
        public const int HWPITID_HWPCTRL_MOUSEPOS_PAGE = 28675;
        public const int HWPITID_HWPCTRL_MOUSEPOS_X = 28676;
        public const int HWPITID_HWPCTRL_MOUSEPOS_Y = 28677;
        public const int HWPITID_HWPCTRL_FORMAT = 28673;
        public const int HWPITID_HWPCTRL_VERSION_STR = 28674;
        public const int HWPITID_HWPCTRL_VERSION_NUM = 28675;
        public const int HWPITID_HWPCTRL_ENCRYPTED = 28676;
        public const int HWPITID_HWPCTRL_COMPRESSED = 28677;
        /// <summary>
        /// Save-info items run 28673..28679 and load-info items 28673..28681. Fields with the same
        /// names sit three apart: the macro/idiom path exists flag is 28674 when saving and 28677
        /// when loading, and the user-info data file path is 28678 and 28681.
        /// </summary>
        public const int HWPITID_SAVEINFO_SAVE_BASE_TEMPL_DOC = 28673;
        public const int HWPITID_SAVEINFO_EXIST_MACRO_IDIOM_PATH = 28674;
        public const int HWPITID_SAVEINFO_MACRO_IDIOM_PATH = 28675;
        public const int HWPITID_SAVEINFO_EXIST_TEMPL_DOC_PATH = 28676;
        public const int HWPITID_SAVEINFO_TEMPL_DOC_PATH = 28677;
        public const int HWPITID_SAVEINFO_USERINFODATAFILE_PATH = 28678;
        public const int HWPITID_SAVEINFO_SAVE_NORMAL_DOC = 28679;
        public const int HWPITID_LOADINFO_MERGE_CUR_USER_INFO = 28673;
        public const int HWPITID_LOADINFO_DELETE_CUR_USER_INFO = 28674;
        public const int HWPITID_LOADINFO_LOAD_BASE_TEMPL_DOC = 28675;
        public const int HWPITID_LOADINFO_SAVE_CUR_USER_INFO = 28676;
        public const int HWPITID_LOADINFO_EXIST_MACRO_IDIOM_PATH = 28677;
        public const int HWPITID_LOADINFO_MACRO_IDIOM_PATH = 28678;
        public const int HWPITID_LOADINFO_EXIST_TEMPL_DOC_PATH = 28679;
        public const int HWPITID_LOADINFO_TEMPL_DOC_PATH = 28680;
        public const int HWPITID_LOADINFO_USERINFODATAFILE_PATH = 28681;
        public const int HWPITID_SAVE_QCOMMAND_FILE = 28673;
        public const int HWPITID_QCOMMAND_FILE_NAME = 28674;
        public const int HWPITID_QCOMMAND_LOAD_TYPE = 28675;
        /// <summary>
        /// Setup items form one run of 26 numbers, 28673..28698: text 28673..28678, unicode
        /// 28679..28681, HTML 28682..28685, flash 28686..28691, document image 28692 and DBF
        /// 28693..28698.
        /// </summary>
        public const int HWPITID_SETUP_TEXT_CODETYPE = 28673;
        public const int HWPITID_SETUP_TEXT_DEFAULT = 28674;
        public const int HWPITID_SETUP_TEXT_FILEPATH = 28675;
        public const int HWPITID_SETUP_TEXT_READTYPE = 28676;
        public const int HWPITID_SETUP_TEXT_FONTNAME = 28677;
        public const int HWPITID_SETUP_TEXT_KEEPALIGN = 28678;
        public const int HWPITID_SETUP_UNICODE_CODETYPE = 28679;
        public const int HWPITID_SETUP_UNICODE_FILEPATH = 28680;
        public const int HWPITID_SETUP_UNICODE_KEEPALIGN = 28681;
        public const int HWPITID_SETUP_HTML_CODETYPE = 28682;
        public const int HWPITID_SETUP_HTML_DEFAULT = 28683;
        public const int HWPITID_SETUP_HTML_FILEPATH = 28684;
        public const int HWPITID_SETUP_HTML_SEND = 28685;
        public const int HWPITID_SETUP_FLASH_PAGE_START = 28686;
        public const int HWPITID_SETUP_FLASH_PAGE_END = 28687;
        public const int HWPITID_SETUP_FLASH_BACKGROUND_COLOR = 28688;
        public const int HWPITID_SETUP_FLASH_NEXT_BUTTON = 28689;
        public const int HWPITID_SETUP_FLASH_NONESELECT_IMAGEPATH = 28690;
        public const int HWPITID_SETUP_FLASH_SELECT_IMAGEPATH = 28691;
        public const int HWPITID_SETUP_DOCIMG_SAVETYPE = 28692;
        public const int HWPITID_SETUP_DBF_CODETYPE = 28693;
        public const int HWPITID_SETUP_DBF_READTYPE = 28694;
        public const int HWPITID_SETUP_DBF_RECORD_START = 28695;
        public const int HWPITID_SETUP_DBF_RECORD_END = 28696;
        public const int HWPITID_SETUP_DBF_RECORD_NUMBERING = 28697;
        public const int HWPITID_SETUP_DBF_DEL_SPACE = 28698;
        public const int HWPITID_SHAPE_OBJECT_IMAGE_PATH = 28673;
        public const int HWPITID_SHAPE_OBJECT_IMAGE_EXT = 28674;
        /// <summary>
        /// Engine-property items run 28673..28683 without a gap, with the guideline item spelled
        /// GUILDLINES.
        /// </summary>
        public const int HWPITID_ENGINEPROP_DO_ANYCURSOR_EDIT = 28673;
        public const int HWPITID_ENGINEPROP_DO_OUTLINE_STYLE = 28674;
        public const int HWPITID_ENGINEPROP_INSERT_LOCK = 28675;
        public const int HWPITID_ENGINEPROP_TAB_MOVE_CELL = 28676;
        public const int HWPITID_ENGINEPROP_FAX_DRIVER = 28677;
        public const int HWPITID_ENGINEPROP_PDF_DRIVER = 28678;
        public const int HWPITID_ENGINEPROP_ISENABLE_AUTOSPELL = 28679;
        public const int HWPITID_ENGINEPROP_OPEN_NEW_WINDOW = 28680;
        public const int HWPITID_ENGINEPROP_CTRL_MASK_AS_2002 = 28681;
        public const int HWPITID_ENGINEPROP_SHOW_GUILDLINES = 28682;
        public const int HWPITID_ENGINEPROP_IMAGE_AUTO_CHECK = 28683;
        /// <summary>
        /// Scroll-position items are horizontal position and limit, then vertical position and
        /// limit, at 28673..28676.
        /// </summary>
        public const int HWPITID_HWPCTRL_SCROLLPOS_INFO_HORZ_POS = 28673;
        public const int HWPITID_HWPCTRL_SCROLLPOS_INFO_HORZ_LIMITPOS = 28674;
        public const int HWPITID_HWPCTRL_SCROLLPOS_INFO_VERT_POS = 28675;
        public const int HWPITID_HWPCTRL_SCROLLPOS_INFO_VERT_LIMITPOS = 28676;
        public const int HWPITID_HWPCTRL_EVENT_MESSAGE_BSTR = 28673;
        /// <summary>
        /// Each form-object input group restarts at 28673, so the code-table, hanja, busu, meaning
        /// and idiom result strings do not share one run.
        /// </summary>
        public const int HWPITID_FORMOBJ_INPUT_CODE_TABLE_DEFAULT_CODE = 28673;
        public const int HWPITID_FORMOBJ_INPUT_CODE_TABLE_RESULT_STRING = 28674;
        public const int HWPITID_FORMOBJ_INPUT_HANJA_INPUT_STRING = 28673;
        public const int HWPITID_FORMOBJ_INPUT_HANJA_ONE_CHAR = 28674;
        public const int HWPITID_FORMOBJ_INPUT_HANJA_RESULT_STRING = 28675;
        public const int HWPITID_FORMOBJ_INPUT_HANJA_RESULT_LENGTH = 28676;
        public const int HWPITID_FORMOBJ_HANJA_BUSU_RESULT_STRING = 28673;
        public const int HWPITID_FORMOBJ_HANJA_MEAN_RESULT_STRING = 28673;
        public const int HWPITID_FORMOBJ_INPUT_IDIOM_SEARCH_STRING = 28673;
        public const int HWPITID_FORMOBJ_INPUT_IDIOM_RESULT_STRING = 28674;
        public const int HWPITID_FORMOBJ_INPUT_IDIOM_RESULT_LENGTH = 28675;
        public const int HWPITID_HWPCTRL_VIEW_STATUS_TYPE = 28673;
        public const int HWPITID_HWPCTRL_ABS_VIEW_POS_X = 28674;
        public const int HWPITID_HWPCTRL_ABS_VIEW_POS_Y = 28675;
        /// <summary>
        /// The XML open/save items take 28673..28676; the HWPITID_XML_OPENSAVE item below is 28674,
        /// the same as the argument item here, and differs from HWPSETID_XML_OPENSAVE (12368).
        /// </summary>
        public const int HWPITID_XML_OPENSAVE_FILENAME = 28673;
        public const int HWPITID_XML_OPENSAVE_ARGUMENT = 28674;
        public const int HWPITID_XML_OPENSAVE_FLAG = 28675;
        public const int HWPITID_XSL_OPENSAVE_FILENAME = 28676;
        public const int HWPITID_TEMPLATE_NAME = 28673;
        public const int HWPITID_SCHEMA_FILENAME = 28674;
        public const int HWPITID_TMPLATE_FILENAME = 28675;
        public const int HWPITID_HWP_FILENAME = 28676;
        public const int HWPITID_NODE_CREATION_OPTION = 28673;
        public const int HWPITID_XML_OPENSAVE = 28674;
        public const int HWPITID_SCRMACRO_INDEX = 28672;
        public const int HWPITID_SCRMACRO_REPEATCOUNT = 28673;
        public const int HWPITID_SCRMACRO_NAME = 28674;
        public const int HWPITID_SCRMACRO_DETAIL = 28675;
        /// <summary>
        /// The open/save items run 28673..28679, and the file name, format and read-only items hold
        /// the same numbers as the file-open items above (28673, 28674, 28675).
        /// </summary>
        public const int HWPITID_OPENSAVE_FILENAME = 28673;
        public const int HWPITID_FILE_OPENSAVE_FORMAT = 28674;
        public const int HWPITID_FILE_OPENSAVE_READONLY = 28675;
        public const int HWPITID_FILE_OPENSAVE_FLAG = 28676;
        public const int HWPITID_FILE_OPENSAVE_ARGUMENT = 28677;
        public const int HWPITID_FILE_OPENSAVE_ATTRIBUTES = 28678;
        public const int HWPITID_FILE_OPENSAVE_NETFFICE = 28679;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_TYPE = 28672;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_LINE = 28673;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_FILL = 28674;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_SIZE = 28675;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_SHADOW = 28676;
        public const int HWPITID_SHAPEOBJECT_COPYPASTE_PIC_EFFECT = 28677;
        public const int HWPITID_DELETE_CTRL_TYPE = 28673;
        public const int HWPITID_STYLE_TARGET = 28672;
        public const int HWPITID_STYLE_ALTERNATION = 28673;
        /// <summary>
        /// Vertical text items are landscape, direction and width-head at 28672..28674;
        /// HWPITID_SECDEF_TEXT_VERTICALWIDTHHEAD (16419) is a separate number.
        /// </summary>
        public const int HWPITID_TEXT_VERTICAL_LANDSCAPE = 28672;
        public const int HWPITID_TEXT_VERTICAL_DIRECTION = 28673;
        public const int HWPITID_TEXT_VERTICAL_WIDTHHEAD = 28674;
        public const int HWPITID_SCRMACRO_SECURITY_DLG_LEVEL = 28672;
        /// <summary>
        /// Licence-mark items run 28672..28676 from the commercial permission to the image size.
        /// </summary>
        public const int HWPITID_CCLMARK_PERMIT_COMMERCIAL = 28672;
        public const int HWPITID_CCLMARK_PERMIT_MODIFY = 28673;
        public const int HWPITID_CCLMARK_LICENSE_COUNTRY = 28674;
        public const int HWPITID_CCLMARK_SHOW_IMAGE_TEXT = 28675;
        public const int HWPITID_CCLMARK_IMAGE_SIZE = 28676;
        public const int HWPITID_AUTO_FILL_SECTION = 28672;
        public const int HWPITID_AUTO_FILL_ITEM = 28673;
        public const int HWPITID_DRAW_OBJECT_TEMPLATE_TYPE = 28672;
        public const int HWPITID_DRAW_OBJECT_TEMPLATE_CATEGORY = 28673;
        public const int HWPITID_DRAW_OBJECT_TEMPLATE_ITEM = 28674;
        public const int HWPITID_FIND_IMAGE_PATH_TYPE = 28672;
        public const int HWPITID_FIND_IMAGE_PATH_FILE = 28673;
        public const int HWPITID_FIND_IMAGE_PATH_FOLDER = 28674;
        public const int HWPITID_FIND_IMAGE_PATH_NEWFOLDER = 28675;
        /// <summary>
        /// Blog account items run 28672..28678, and blog post items 28673..28678, so the post
        /// account item (28678) has the same number as the account blog-ID item.
        /// </summary>
        public const int HWPITID_BLOG_ACCOUNT_TYPE = 28672;
        public const int HWPITID_BLOG_ACCOUNT_NAME = 28673;
        public const int HWPITID_BLOG_ACCOUNT_SERVER = 28674;
        public const int HWPITID_BLOG_ACCOUNT_AUTHORID = 28675;
        public const int HWPITID_BLOG_ACCOUNT_PASS = 28676;
        public const int HWPITID_BLOG_ACCOUNT_FLAG = 28677;
        public const int HWPITID_BLOG_ACCOUNT_BLOGID = 28678;
        public const int HWPITID_BLOG_POST_ID = 28673;
        public const int HWPITID_BLOG_POST_TITLE = 28674;
        public const int HWPITID_BLOG_POST_CATEGORY = 28675;
        public const int HWPITID_BLOG_POST_CONTENT = 28676;
        public const int HWPITID_BLOG_POST_PUBLISH = 28677;
        public const int HWPITID_BLOG_POST_ACCOUNT = 28678;
        public const int HWPITID_PICTURE_PATH = 28673;
        public const int HWPITID_PICTURE_EMBED = 28674;
        public const int _HNCITID_DOCUMENT_SECURITY_LEVEL = 28673;
        /// <summary>
        /// The shape set numbers are offsets from 32768: color effect +3, color +4, shadow +22,
        /// glow +23, soft edge +24, reflection +25 and effects +27. The effects set is declared
        /// first although its number is the highest.
        /// </summary>
        public const int SHAPESETID_EFFECTS = 32795;
        public const int SHAPESETID_COLOR_EFFECT = 32771;
        public const int SHAPESETID_COLOR = 32772;
        public const int SHAPESETID_SHADOW = 32790;
        public const int SHAPESETID_GLOW = 32791;
        public const int SHAPESETID_SOFT_EDGE = 32792;
        public const int SHAPESETID_REFLECTION = 32793;
        /// <summary>
        /// The effect items form three runs of five in the order shadow, glow, soft edge,
        /// reflection, fill overlay: don't-care at 40961..40965, none at 40966..40970, present at
        /// 40971..40975. The ID is 40961 + 5 × run + effect, so the none-reflection item is 40961 +
        /// 5 + 3 = 40969.
        /// </summary>
        public const int SHAPEITID_DONTCARE_SHADOW = 40961;
        public const int SHAPEITID_DONTCARE_GLOW = 40962;
        public const int SHAPEITID_DONTCARE_SOFT_EDGE = 40963;
        public const int SHAPEITID_DONTCARE_REFLECTION = 40964;
        public const int SHAPEITID_DONTCARE_FILL_OVERLAY = 40965;
        public const int SHAPEITID_NONE_SHADOW = 40966;
        public const int SHAPEITID_NONE_GLOW = 40967;
        public const int SHAPEITID_NONE_SOFT_EDGE = 40968;
        public const int SHAPEITID_NONE_REFLECTION = 40969;
        public const int SHAPEITID_NONE_FILL_OVERLAY = 40970;
        public const int SHAPEITID_SHADOW = 40971;
        public const int SHAPEITID_GLOW = 40972;
        public const int SHAPEITID_SOFT_EDGE = 40973;
        public const int SHAPEITID_REFLECTION = 40974;
        public const int SHAPEITID_FILL_OVERLAY = 40975;
        /// <summary>
        /// Color-effect items restart at 40961; SHAPEITID_COLOR_EFFECT (40978) is a different
        /// number from SHAPESETID_COLOR_EFFECT (32771).
        /// </summary>
        public const int SHAPEITID_COLOR_EFFECT_TYPE = 40961;
        public const int SHAPEITID_COLOR_EFFECT_VALUE = 40962;
        /// <summary>
        /// Color items run 40961..40978: three index kinds, the type, then R, G, B (40965..40967),
        /// C, M, Y, K (40968..40971), SCR, SCG, SCB (40972..40974), H, S, L (40975..40977) and the
        /// nested effect.
        /// </summary>
        public const int SHAPEITID_COLOR_SCHEME_INDEX = 40961;
        public const int SHAPEITID_COLOR_SYSTEM_INDEX = 40962;
        public const int SHAPEITID_COLOR_PRESET_INDEX = 40963;
        public const int SHAPEITID_COLOR_TYPE = 40964;
        public const int SHAPEITID_COLOR_R = 40965;
        public const int SHAPEITID_COLOR_G = 40966;
        public const int SHAPEITID_COLOR_B = 40967;
        public const int SHAPEITID_COLOR_C = 40968;
        public const int SHAPEITID_COLOR_M = 40969;
        public const int SHAPEITID_COLOR_Y = 40970;
        public const int SHAPEITID_COLOR_K = 40971;
        public const int SHAPEITID_COLOR_SCR = 40972;
        public const int SHAPEITID_COLOR_SCG = 40973;
        public const int SHAPEITID_COLOR_SCB = 40974;
        public const int SHAPEITID_COLOR_H = 40975;
        public const int SHAPEITID_COLOR_S = 40976;
        public const int SHAPEITID_COLOR_L = 40977;
        public const int SHAPEITID_COLOR_EFFECT = 40978;
        /// <summary>
        /// Shadow items run 40961..40972; the skew, scale and rotation items are 40968..40972 here
        /// but 40965..40969 in the reflection group, so same-named fields differ by 3 between the
        /// two.
        /// </summary>
        public const int SHAPEITID_SHADOW_STYLE = 40961;
        public const int SHAPEITID_SHADOW_ALPHA = 40962;
        public const int SHAPEITID_SHADOW_COLOR = 40963;
        public const int SHAPEITID_SHADOW_RADIUS = 40964;
        public const int SHAPEITID_SHADOW_DIRECTION = 40965;
        public const int SHAPEITID_SHADOW_DISTANCE = 40966;
        public const int SHAPEITID_SHADOW_ALIGN_STYLE = 40967;
        public const int SHAPEITID_SHADOW_X_SKEW = 40968;
        public const int SHAPEITID_SHADOW_Y_SKEW = 40969;
        public const int SHAPEITID_SHADOW_X_SCALE = 40970;
        public const int SHAPEITID_SHADOW_Y_SCALE = 40971;
        public const int SHAPEITID_SHADOW_ROTATION_STYLE = 40972;
        /// <summary>
        /// Glow items are color, alpha and radius at 40961..40963. The radius sits at a different
        /// number in each effect: shadow 40964, glow 40963, soft edge 40961, reflection 40962.
        /// </summary>
        public const int SHAPEITID_GLOW_COLOR = 40961;
        public const int SHAPEITID_GLOW_ALPHA = 40962;
        public const int SHAPEITID_GLOW_RADIUS = 40963;
        public const int SHAPEITID_SOFT_EDGE_RADIUS = 40961;
        /// <summary>
        /// Reflection items run 40961..40974 without a gap; they begin with the align style, which
        /// shadow keeps at 40967, and end with start/end alpha and position and the fade direction.
        /// </summary>
        public const int SHAPEITID_REFLECTION_ALIGN_STYLE = 40961;
        public const int SHAPEITID_REFLECTION_RADIUS = 40962;
        public const int SHAPEITID_REFLECTION_DIRECTION = 40963;
        public const int SHAPEITID_REFLECTION_DISTANCE = 40964;
        public const int SHAPEITID_REFLECTION_X_SKEW = 40965;
        public const int SHAPEITID_REFLECTION_Y_SKEW = 40966;
        public const int SHAPEITID_REFLECTION_X_SCALE = 40967;
        public const int SHAPEITID_REFLECTION_Y_SCALE = 40968;
        public const int SHAPEITID_REFLECTION_ROTATION_STYLE = 40969;
        public const int SHAPEITID_REFLECTION_START_ALPHA = 40970;
        public const int SHAPEITID_REFLECTION_START_POS = 40971;
        public const int SHAPEITID_REFLECTION_END_ALPHA = 40972;
        public const int SHAPEITID_REFLECTION_END_POS = 40973;
        public const int SHAPEITID_REFLECTION_FADE_DIRECTION = 40974;
        /// <summary>
        /// These values, 0..3, are choices, not IDs. The TALRETEC_* and HWP_* lists hold the same
        /// numbers and have to stay equal.
        /// </summary>
        public const int TALRETEC_COMPATIBLE_DOCUMENT_NONE = 0;
        public const int TALRETEC_COMPATIBLE_DOCUMENT_HWP70 = 1;
        public const int TALRETEC_COMPATIBLE_DOCUMENT_WORD = 2;
        public const int TALRETEC_COMPATIBLE_DOCUMENT_HUNMIN = 3;
        public const int HWP_COMPATIBLE_DOCUMENT_NONE = 0;
        public const int HWP_COMPATIBLE_DOCUMENT_HWP70 = 1;
        public const int HWP_COMPATIBLE_DOCUMENT_WORD = 2;
        public const int HWP_COMPATIBLE_DOCUMENT_HUNMIN = 3;
        /// <summary>
        /// Paste-special items run 28672..28682 without a gap; the last name is spelled
        /// SPSTESPECIAL but continues the same run at 28682.
        /// </summary>
        public const int HWPITID_PASTESPECIAL_FILTERINFO_CFORMATIDS = 28672;
        public const int HWPITID_PASTESPECIAL_FILTERINFO_TYMEDS = 28673;
        public const int HWPITID_PASTESPECIAL_FILTERINFO_DESCRIPTIONS = 28674;
        public const int HWPITID_PASTESPECIAL_SELECTED_PASTETYPE = 28675;
        public const int HWPITID_PASTESPECIAL_SELECTED_DASPECT = 28676;
        public const int HWPITID_PASTESPECIAL_SELECTED_ICON_PATH = 28677;
        public const int HWPITID_PASTESPECIAL_SELECTED_ICON_MM = 28678;
        public const int HWPITID_PASTESPECIAL_SELECTED_ICON_XEXT = 28679;
        public const int HWPITID_PASTESPECIAL_SELECTED_ICON_YEXT = 28680;
        public const int HWPITID_PASTESPECIAL_SELECTED_CFORMATID = 28681;
        public const int HWPITID_SPSTESPECIAL_SELECTED_CFORMATNAME = 28682;
        /// <summary>
        /// The presentation items take 28672..28674, and HWPITID_PRESENTATION (28674) differs from
        /// HWPSETID_PRESENTATION (537).
        /// </summary>
        public const int HWPITID_PRESENTATION_DEFAULT = 28672;
        public const int HWPITID_PRESENTATION_SET = 28673;
        public const int HWPITID_PRESENTATION = 28674;
        /// <summary>
        /// Bibliography items are declared out of numeric order: engine 16384, index through
        /// add/edit/remove 16385..16390, document 16391, used tag name 16392, item fields
        /// 16393..16440, volatile 16441, patent type 16442, names 16445..16449 and language type
        /// 16450. 16443 and 16444 have no name here.
        /// </summary>
        public const int HWPITID_BIB_ENGINE = 16384;
        public const int HWPITID_BIB_DOCUMENT = 16391;
        public const int HWPITID_BIB_VOLATILE = 16441;
        public const int HWPITID_BIB_INDEX = 16385;
        public const int HWPITID_BIB_STYLE_INDEX = 16386;
        public const int HWPITID_BIB_ITEM_TYPE = 16387;
        public const int HWPITID_BIB_NAMES = 16388;
        public const int HWPITID_BIB_GUID = 16389;
        public const int HWPITID_BIB_ADD_EDIT_REMOVE = 16390;
        public const int HWPITID_BIB_UESD_TAGNAME = 16392;
        public const int HWPITID_BIB_ITEM_TAG = 16393;
        /// <summary>
        /// The item year is 16394 but the month and day are 16404 and 16405, so they are not
        /// adjacent, while the accessed year, month and day sit together at 16401..16403.
        /// </summary>
        public const int HWPITID_BIB_ITEM_YEAR = 16394;
        public const int HWPITID_BIB_ITEM_TITLE = 16395;
        public const int HWPITID_BIB_ITEM_SHORTTITLE = 16396;
        public const int HWPITID_BIB_ITEM_MEDIUM = 16397;
        public const int HWPITID_BIB_ITEM_DOI = 16398;
        public const int HWPITID_BIB_ITEM_URL = 16399;
        public const int HWPITID_BIB_ITEM_COMMENTS = 16400;
        public const int HWPITID_BIB_ITEM_ACCESSEDYEAR = 16401;
        public const int HWPITID_BIB_ITEM_ACCESSEDMONTH = 16402;
        public const int HWPITID_BIB_ITEM_ACCESSEDDAY = 16403;
        public const int HWPITID_BIB_ITEM_MONTH = 16404;
        public const int HWPITID_BIB_ITEM_DAY = 16405;
        public const int HWPITID_BIB_ITEM_PERIODICALTITLE = 16406;
        public const int HWPITID_BIB_ITEM_INTERNETSITETITLE = 16407;
        public const int HWPITID_BIB_ITEM_ALBUMTITLE = 16408;
        public const int HWPITID_BIB_ITEM_VOLUME = 16409;
        public const int HWPITID_BIB_ITEM_ISSUE = 16410;
        public const int HWPITID_BIB_ITEM_EDITION = 16411;
        public const int HWPITID_BIB_ITEM_VERSION = 16412;
        public const int HWPITID_BIB_ITEM_PAPER = 16413;
        public const int HWPITID_BIB_ITEM_PAGE = 16414;
        public const int HWPITID_BIB_ITEM_STANDARDNUMBER = 16415;
        public const int HWPITID_BIB_ITEM_RECORDINGNUMBER = 16416;
        public const int HWPITID_BIB_ITEM_CASENUMBER = 16417;
        public const int HWPITID_BIB_ITEM_CHAPTERNUMBER = 16418;
        public const int HWPITID_BIB_ITEM_NUMBERVOLUMES = 16419;
        public const int HWPITID_BIB_ITEM_ABBREVIATEDCASENUMBER = 16420;
        public const int HWPITID_BIB_ITEM_REPORTER = 16421;
        public const int HWPITID_BIB_ITEM_COURT = 16422;
        public const int HWPITID_BIB_ITEM_PRODUCTION = 16423;
        public const int HWPITID_BIB_ITEM_THESISTYPE = 16424;
        public const int HWPITID_BIB_ITEM_CONFERENCENAME = 16425;
        public const int HWPITID_BIB_ITEM_DEPARTMENT = 16426;
        public const int HWPITID_BIB_ITEM_INSTITUTION = 16427;
        public const int HWPITID_BIB_ITEM_PUBLICATIONTITLE = 16428;
        public const int HWPITID_BIB_ITEM_BOOKTITLE = 16429;
        public const int HWPITID_BIB_ITEM_CITY = 16430;
        public const int HWPITID_BIB_ITEM_STATEPROVINCE = 16431;
        public const int HWPITID_BIB_ITEM_REGION = 16432;
        public const int HWPITID_BIB_ITEM_PUBLISHER = 16433;
        public const int HWPITID_BIB_ITEM_DISTRIBUTOR = 16434;
        public const int HWPITID_BIB_ITEM_BROADCASTTITLE = 16435;
        public const int HWPITID_BIB_ITEM_BROADCASTER = 16436;
        public const int HWPITID_BIB_ITEM_STATION = 16437;
        public const int HWPITID_BIB_ITEM_JOURNALNAME = 16438;
        public const int HWPITID_BIB_ITEM_PATENTNUMBER = 16439;
        public const int HWPITID_BIB_ITEM_THEATER = 16440;
        public const int HWPITID_BIB_ITEM_PATENTTYPE = 16442;
        public const int HWPITID_BIB_ITEM_LANG_TYPE = 16450;
        /// <summary>
        /// The name items run 16445..16449: type, last, first, middle and corporate, following on
        /// after the unnamed 16443 and 16444.
        /// </summary>
        public const int HWPITID_BIB_NAME_TYPE = 16445;
        public const int HWPITID_BIB_NAME_LAST = 16446;
        public const int HWPITID_BIB_NAME_FIRST = 16447;
        public const int HWPITID_BIB_NAME_MIDDLE = 16448;
        public const int HWPITID_BIB_NAME_CORP = 16449;
    }
}
