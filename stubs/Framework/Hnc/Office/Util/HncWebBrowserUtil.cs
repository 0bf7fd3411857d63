// Stand-in for Hnc.Office.Util.HncWebBrowserUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class HncWebBrowserUtil
    {
        public static void Close() { }
        public static void Shutdown() { }
        public static bool IsUsable(string arg0) { return default(bool); }
    }
}
