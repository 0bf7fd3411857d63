using System;
using System.IO;

namespace EvriLor.Update.UpdateControl.Util
{
    /// <summary>
    /// Checks that the drive of a folder has room for an update.
    /// </summary>
    public class CheckDiskSpace
    {
        /// <summary>Room an update needs: 500 MB.</summary>
        public const long DEFAULT_SIZE = 500L * 1024 * 1024;

        public bool IsDefaultSizeSpaceExist(String path)
        {
            try
            {
                String root = System.IO.Path.GetPathRoot(System.IO.Path.GetFullPath(path));
                DriveInfo drive = new DriveInfo(root);
                return drive.AvailableFreeSpace >= DEFAULT_SIZE;
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("CheckDiskSpace failed " + path, ex.Message);
                return false;
            }
        }
    }
}
