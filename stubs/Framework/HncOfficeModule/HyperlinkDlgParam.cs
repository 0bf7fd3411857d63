// Stand-in for HncOfficeModule.HyperlinkDlgParam of the outside UI framework, used by Hword: item ids of the parameter set (constants).
namespace HncOfficeModule
{
    public static class HyperlinkDlgParam
    {
        public const int BOOKMARK_LIST = 1;
        public const int TEXT = 2;
        public const int LEVEL = 3;
        public const int TOC_LIST = 4;
        public const int IS_RESULT_COMPLEX = 5;
        public const int IS_SHAPE = 6;
        public const int TOOLTIP_TEXT = 7;
        public const int ADDRESS_STRING = 8;
        public const int TEXT_TO_DISPLAY = 9;
        public const int POS = 10;
        public const int STORY_TYPE = 11;
        public const int URL_TYPE = 12;
        public const int TARGET = 13;
    }
}
