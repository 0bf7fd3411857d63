using System;
using System.IO;

namespace EvriLor.Update.UpdateControl.Util
{
    /// <summary>
    /// Folders of the updater. Paths are joined with the system's separator, a backslash on Windows.
    /// </summary>
    public static class Path
    {
        private const string DOWNLOAD_FOLDER = "TalretecUpdate2024";

        /// <summary>
        /// Folder that downloads land in: the registry value DownloadTempPath of the updater's key,
        /// else TalretecUpdate2024 under the user's temp folder. No trailing backslash.
        /// </summary>
        public static String GetDownloadTempPath()
        {
            String path = RegistryConfig.GetSharedString("DownloadTempPath", String.Empty);
            if (path == String.Empty)
            {
                path = System.IO.Path.GetTempPath();
                AddBackslash(ref path);
                path = path + DOWNLOAD_FOLDER;
            }
            return path.TrimEnd('\\', '/');
        }

        /// <summary>Folder that the files replaced by an update are kept in until it is finished.</summary>
        public static String GetBackupPath()
        {
            String path = GetDownloadTempPath();
            AddBackslash(ref path);
            return path + "Backup";
        }

        /// <summary>Ends the path with one separator (a backslash on Windows).</summary>
        public static void AddBackslash(ref String path)
        {
            if (path == null) path = String.Empty;
            if (!path.EndsWith("\\") && !path.EndsWith("/"))
                path = path + System.IO.Path.DirectorySeparatorChar;
        }

        public static bool MakeDirectory(String dir)
        {
            try
            {
                Directory.CreateDirectory(dir);
                return true;
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("MakeDirectory failed " + dir, ex.Message);
                return false;
            }
        }
    }
}
