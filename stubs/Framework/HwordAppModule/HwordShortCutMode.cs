// Stand-in for HwordAppModule.HwordShortCutMode of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordShortCutMode
    {
        public static int ShortCut_Table { get; set; }
        public static int ShortCut_DrawObject { get; set; }
        public static int ShortCut_HeaderFooter { get; set; }
        public static int ShortCut_Select { get; set; }
    }
}
