// Stand-in for HncParameterSetModule.TextToTableSeparetor of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class TextToTableSeparetor
    {
        public static int OTHER { get; set; }
        public static int COMMA { get; set; }
        public static int TAB { get; set; }
        public static int LINE_FEED { get; set; }
    }
}
