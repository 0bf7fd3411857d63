// Stand-in for HncOfficeModule.PathUtil of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
