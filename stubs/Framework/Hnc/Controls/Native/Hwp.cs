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
    }
}
