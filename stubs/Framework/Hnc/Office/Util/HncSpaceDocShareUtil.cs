// Stand-in for Hnc.Office.Util.HncSpaceDocShareUtil of the outside UI framework, used by Hword: sharing a document through the online space; a plain type that returns neutral values (not usable, nothing found, nothing shared).
namespace Hnc.Office.Util
{
    public static class HncSpaceDocShareUtil
    {
        public static bool IsUsable() { return false; }
        public static bool IsExistHncSpace(string filePath, ref string fileId) { return false; }
        public static bool DocSave(global::Hnc.Controls.Engine engine, string filePath) { return false; }
        public static bool DocShare(global::Hnc.Controls.Engine engine, string fileId, ref string url) { return false; }
    }
}
