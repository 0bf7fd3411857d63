// Stand-in for HwordAppModule.HwordShortCutMode of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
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
