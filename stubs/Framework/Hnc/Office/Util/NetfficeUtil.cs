// Stand-in for Hnc.Office.Util.NetfficeUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class NetfficeUtil
    {
        public static void FileUnlock(global::Hnc.Controls.Engine controlEngine, string filePath) { }
        public static bool IsVisibleDramezaSpace(global::Hnc.Office.Dlg.OfficeFramework framework) { return default(bool); }
    }
}
