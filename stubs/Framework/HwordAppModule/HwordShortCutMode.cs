// Stand-in for HwordAppModule.HwordShortCutMode of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public class HwordShortCutMode
    {
        public const int ShortCut_Table = 1;
        public const int ShortCut_DrawObject = 2;
        public const int ShortCut_HeaderFooter = 3;
        public const int ShortCut_Select = 4;
    }
}
