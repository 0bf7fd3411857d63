// Stand-in for HncOfficeModule.HyperlinkDlgParam of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HyperlinkDlgParam
    {
        public static int BOOKMARK_LIST { get; set; }
        public static int TEXT { get; set; }
        public static int LEVEL { get; set; }
        public static int TOC_LIST { get; set; }
        public static int IS_RESULT_COMPLEX { get; set; }
        public static int IS_SHAPE { get; set; }
        public static int TOOLTIP_TEXT { get; set; }
        public static int ADDRESS_STRING { get; set; }
        public static int TEXT_TO_DISPLAY { get; set; }
        public static int POS { get; set; }
        public static int STORY_TYPE { get; set; }
        public static int URL_TYPE { get; set; }
        public static int TARGET { get; set; }
    }
}
