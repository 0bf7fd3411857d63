// Stand-in for Hnc.Office.Dlg.HwordDocProperty_Params of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class HwordDocProperty_Params
    {
        public static int PRODUCT_VER { get; set; }
        public static int FILENAME { get; set; }
        public static int SHOW_TOTAL_DOC_STATISTICS { get; set; }
        public static int TOTAL_NON_ASIAN_WORD_NUM { get; set; }
        public static int TOTAL_ASIAN_CHAR_NUM { get; set; }
        public static int TOTAL_LINE_NUM { get; set; }
        public static int TOTAL_PARA_NUM { get; set; }
        public static int TOTAL_CHAR_SPACE_NUM { get; set; }
        public static int TOTAL_CHAR_NUM { get; set; }
        public static int TOTAL_WORD_NUM { get; set; }
        public static int TOTAL_PAGE_NUM { get; set; }
        public static int NON_ASIAN_WORD_NUM { get; set; }
        public static int ASIAN_CHAR_NUM { get; set; }
        public static int LINE_NUM { get; set; }
        public static int PARA_NUM { get; set; }
        public static int CHAR_SPACE_NUM { get; set; }
        public static int CHAR_NUM { get; set; }
        public static int WORD_NUM { get; set; }
        public static int PAGE_NUM { get; set; }
        public static int PRINT_DATE { get; set; }
        public static int LAST_SAVE_DATE { get; set; }
        public static int MODIFIED_DATE { get; set; }
        public static int CREATION_DATE { get; set; }
        public static int HYPERLINK_BASE { get; set; }
        public static int CATEGORY { get; set; }
        public static int MANAGER { get; set; }
        public static int COMPANY { get; set; }
        public static int AUTHOR { get; set; }
        public static int SUBJECT { get; set; }
        public static int TITLE { get; set; }
        public static int COMMENTS { get; set; }
        public static int KEYWORDS { get; set; }
        public static int REVISION_NUMBER { get; set; }
        public static int LAST_MODIFIED_BY { get; set; }
        public static int DUMMY { get; set; }
    }
}
