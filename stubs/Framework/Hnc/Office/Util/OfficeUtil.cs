// Stand-in for Hnc.Office.Util.OfficeUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class OfficeUtil
    {
        public static void OpenPdfFile(object controlEngine, string path) { }
        public static bool OpenOfficeFile(object controlEngine, string filePath, int arg2, bool arg3) { return default(bool); }
        public static void DoUserFeedback(global::Hnc.Controls.Engine controlEngine, string arg1) { }
        public static void DoOnline(global::Hnc.Controls.Engine controlEngine) { }
        public static void DoBugBoard(global::Hnc.Controls.Engine controlEngine, string homePageUrl) { }
        public static void DoHomepage(global::Hnc.Controls.Engine controlEngine) { }
        public static void DoHelp(global::Hnc.Controls.Engine controlEngine) { }
    }
}
