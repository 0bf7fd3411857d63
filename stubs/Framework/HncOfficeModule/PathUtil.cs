// Stand-in for HncOfficeModule.PathUtil of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncOfficeModule
{
    public static class PathUtil
    {
        public static string PathToAbsolute(string path)
        {
            return path;
        }
        public static bool NetfficeFileExist(object currentWebFilePath, global::HncOfficeModule.NetfficeUtilProxy netfficeUtilProxy) { return default(bool); }
        public static bool IsWebPath(object pathName) { return default(bool); }
        public static string AddNumDuplicatedName(string path) { return path; }
    }
}
