// Stand-in for Hnc.Office.Dlg.DocProperty_Params of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class DocProperty_Params
    {
        public static int showTotalDocStatistics { get; set; }
        public static int totalNonAsianWordNum { get; set; }
        public static int totalAsianCharNum { get; set; }
        public static int totalLineNum { get; set; }
        public static int totalParaNum { get; set; }
        public static int totalCharSpaceNum { get; set; }
        public static int totalCharNum { get; set; }
        public static int totalWordNum { get; set; }
        public static int totalPageNum { get; set; }
        public static int nonAsianWordNum { get; set; }
        public static int asianCharNum { get; set; }
        public static int lineNum { get; set; }
        public static int paraNum { get; set; }
        public static int charSpaceNum { get; set; }
        public static int charNum { get; set; }
        public static int wordNum { get; set; }
        public static int pageNum { get; set; }
        public static int printDate { get; set; }
        public static int lastSaveDate { get; set; }
        public static int modifiedDate { get; set; }
        public static int creationDate { get; set; }
        public static int hyperlinkBase { get; set; }
        public static int category { get; set; }
        public static int manager { get; set; }
        public static int company { get; set; }
        public static int author { get; set; }
        public static int subject { get; set; }
        public static int title { get; set; }
        public static int comments { get; set; }
        public static int keywords { get; set; }
        public static int revisionNumber { get; set; }
        public static int lastModifiedBy { get; set; }
    }
}
