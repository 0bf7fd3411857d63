using System;
using System.IO;

namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// The updater's log file, TalretecUpdate2024.log in the user's temp folder. Lines flagged as
    /// debug are marked so.
    /// </summary>
    public static class UpdateLog
    {
        private static readonly object m_lock = new object();

        /// <summary>Log left by the background download, next to the downloads.</summary>
        private const string DOWNLOAD_LOG = "LastUpdate.log";

        public static string GetLogPath()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TalretecUpdate2024.log");
        }

        private static void Write(string line)
        {
            try
            {
                lock (m_lock)
                {
                    File.AppendAllText(GetLogPath(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // A log that cannot be written must not stop the update.
                ex.ToString();
            }
        }

        public static void WriteLog(bool debug, string message)
        {
            Write((debug ? "[D] " : "") + message);
        }

        public static void WriteLog(bool debug, string message, UpdateServerResult result)
        {
            Write((debug ? "[D] " : "") + message + " (" + result + ")");
        }

        public static void WriteLog(string message, object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            Write(text.Length == 0 ? message : message + " : " + text);
        }

        /// <summary>Copies the background download's log into this log.</summary>
        public static void _WriteLastUpdateLogToDownload()
        {
            string path = Util.Path.GetDownloadTempPath();
            Util.Path.AddBackslash(ref path);
            path = path + DOWNLOAD_LOG;
            try
            {
                if (File.Exists(path))
                    Write("[Download] " + File.ReadAllText(path));
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
    }
}
