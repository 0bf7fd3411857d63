// Stand-in for Hnc.Controls.Native.Hwp of the outside UI framework, used by Hword: the engine's ids and constants
// that the word processor's updaters pass to the engine or compare with its answers. The values are
// free (the code never compares them with a written number); NoneIdx is the "no entry" index.
namespace Hnc.Controls.Native
{
    public static class Hwp
    {
        public const int NoneIdx = -1;

        public const global::HwordAppModule.SelectionType PictureObjSel = global::HwordAppModule.SelectionType.PictureObjSel;

        public const int Thm_Font_PSID = 1;
        public const int Thm_Color_PSID = 2;
        public const int Thm_Theme_MotleySCH = 3;

        public const int FT_GENERIC_FONT = 0;
        public const int FT_MORE_INFO = 1;
        public const int CS_CT_HANGEUL = 0;

        public const int Steady = 1;

        public enum RestoreOriginSt
        {
            RS_PicAll,
        }

        public const global::HwordAppModule.SelectionType TextSel = global::HwordAppModule.SelectionType.TextSel;
        public const global::HwordAppModule.SelectionType TableSel = global::HwordAppModule.SelectionType.TableSel;

        // Above the 24-bit colour values, so that no colour reads as the automatic one.
        public const int Automatic = 0x1000000;

        public const int BulletHistory = 0;
        public const int BulletLibrary = 1;
        public const int NumberingHistory = 2;
        public const int BasicNumberingLibrary = 3;
        public const int OutlineBulletingHistory = 4;
        public const int OutlinebulletingLibrary = 5;

        public const int Bullet = 0;

        public const int DoBulletSelectUI = 1;
        public const int DoOutlineNumberingSelectUI = 2;

        public enum TextFillType
        {
            NoneFill,
        }

        public enum HighlightColorType
        {
            hctYellow,
            hctGreen,
            hctCyan,
            hctMagenta,
            hctRed,
            hctBlue,
            hctDarkRed,
            hctDarkYellow,
            hctDarkGreen,
            hctDarkMagenta,
            hctDarkBlue,
            hctDarkCyan,
            hctGray50,
            hctGray25,
            hctBlack,
        }

        // The engine's item ids of its Print parameter set (values free: the code passes them as ids).
        public static class Print_Params
        {
            public const int PD_PRINT_TARGET = 0;
            public const int PROP_NAME_PRINT_PAGE_OPTION = 1;
            public const int DRV_PROP_NAME_SCALE = 2;
            public const int PD_PAPER_SIDE = 3;
            public const int PD_DIRECTION = 4;
            public const int PD_PRINT_FIT_TO_PAGE = 5;
            public const int PD_PRINT_MMPREVIEW = 6;
            public const int PD_PRINT_MMPREVIEW_ENTRY_RATE = 7;
            public const int PD_PRINT_MMPREVIEW_ENTRY_AA = 8;
            public const int SS_PRINT_SPREADSHEETPREVIEW_ENTRY = 9;
            public const int SS_PRINT_SPREADSHEETPREVIEW_ENTRY_HYPERLINK = 10;
            public const int SS_PRINT_SPREADSHEETPREVIEW_ENTRY_MAXROW = 11;
            public const int SS_PRINT_SPREADSHEETPREVIEW_ENTRY_DIRECTION = 12;
            public const int SS_PRINT_SPREADSHEETPREVIEW_ENTRY_ORDER = 13;
            public const int SS_MMPREVIEW_RANGEAUTOCAL = 14;
            public const int SS_MMPREVIEW_DIRECTION = 15;
            public const int DG_PICTURELENGTH = 16;
            public const int PD_FOSTCARD_PRINT_RANGE = 17;
            public const int DRV_PROP_NAME_PRINTER_SELECT = 18;
            public const int DG_PRINT_FILE_NAME = 19;
            public const int SS_PRINT_RANGE_COMBINE = 20;
            public const int WM_COPY_OUR_AGENCY = 21;
            public const int WM_COPY_DEPARTMENT = 22;
            public const int WM_COPY_NUMBER = 23;
            public const int DRV_PROP_NAME_PRINTCOUNT = 24;
            public const int PD_PRINT_TO_FILE = 25;
            public const int PD_PRINT_COLLATE = 26;
            public const int PD_PRINT_REVERSE = 27;
        }

        // The engine's item ids of its PDF save setting set.
        public enum SavePDFSetting4_Params
        {
            WIDTH,
            EMF,
            FONT_EMBEDDING,
            REQUIRED_PASSWORD,
        }

        // The engine's item ids of its braille conversion set.
        public enum ConvertBraille_Params
        {
            ENCRYPTION_SETTING_NAME,
            ENCRYPTION_CODE_INDEX,
            TRANSLATION_RULE,
            SEARCH_PATH,
            EXECUTION_MODE,
        }
    }
}
