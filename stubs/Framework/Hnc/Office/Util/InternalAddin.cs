// Stand-in for Hnc.Office.Util.InternalAddin of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class InternalAddin
    {
        public static bool HncDownloadInternalAddin(string arg0) { return default(bool); }
        public static bool HncExistInternalAddin(string arg0) { return default(bool); }
        public static global::System.IntPtr HncLoadInternalAddinModule(string arg0, string arg1, bool arg2) { return default(global::System.IntPtr); }
    }
}
