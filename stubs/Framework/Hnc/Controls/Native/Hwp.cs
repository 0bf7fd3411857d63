// Stand-in for Hnc.Controls.Native.Hwp of the native engine wrappers: the engine's ids and constants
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
    }
}
