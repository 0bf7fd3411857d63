// Stand-in for Hnc.Util.PathUtil of the outside UI framework, used by Hword: a small working replacement of the two
// temp-file helpers the screenshot actor uses (a Guid-named file in the temp folder, then its removal).
using System;
using System.IO;

namespace Hnc.Util
{
    public static class PathUtil
    {
        public static string GetTempGuidFileName(string extension)
        {
            return Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), extension);
        }

        public static void Remove(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
