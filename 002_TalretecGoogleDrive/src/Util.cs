/*
 * Static helpers shared by the Drive code: turning Drive web addresses into path strings, pulling
 * item ids out of them, holding a wrapper for a parent window handle, and checking network and
 * Drive reachability. The path helpers accept two forms, strings starting with the Drive web
 * prefix and strings starting with '?', which stand for a bare id. The reachability check keeps
 * its in-flight request in a static field so AbortkConnectedToGoogleDrive can cancel it from
 * another thread. The window wrapper is static too, so one parent handle is held for the whole
 * process.
 */
using System;
using System.IO;
using System.Windows;
using System.Net;
using System.Windows.Forms;

namespace Talretec.GoogleDrive
{
    class Util
    {
        public static string ConvertGooglePath(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return path;
            }

            string retPath = path;

            // Only a leading prefix is stripped; for example the prefix followed by "/" becomes
            // "/", loses its trailing slash, and returns "/" below.
            if (path.IndexOf("https://drive.google.com/drive") == 0)
            {
                retPath = path.Substring("https://drive.google.com/drive".Length);
                if (retPath.Length == 0)
                {
                    return "/";
                }
            }
            if (retPath.LastIndexOf("/") == (retPath.Length - 1))
            {
                retPath = retPath.Remove(retPath.Length - 1);
            }

            if (String.IsNullOrEmpty(retPath))
            {
                return "/";
            }

            // A string that is just "?id" after stripping has no path part, so it maps to the
            // empty string rather than "/".
            if (retPath[0] == '?')
            {
                return "";
            }

            int idIndex = retPath.IndexOf('?');
            // A "?id" segment inside the path is cut out: "/a/?id/b" has '?' at 3 and the next '/'
            // at 6, so Remove(3, 4) gives "/a/b". With no later slash, "/a/?id" drops from index
            // 2, removing "/?id" to give "/a".
            if (1 <= idIndex)
            {
                int slasyIndex = retPath.IndexOf("/", idIndex);
                if (idIndex < slasyIndex && slasyIndex < retPath.Length)
                {
                    retPath = retPath.Remove(idIndex, (slasyIndex - idIndex) + 1);
                } else
                {
                    retPath = retPath.Remove(idIndex - 1);

                    if (retPath.Length == 0) {
                        return "/";
                    }
                }
            }
 
            return retPath;
        }

        public static string GetItemIdFromPath(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return null;
            }

            string targetPath = path;
            // "?abc" returns "abc" directly; no prefix or slash handling applies to this form.
            if (targetPath[0] == '?')
            {
                return targetPath.Substring(1);
            }

            if (targetPath.LastIndexOf("/") == (targetPath.Length - 1))
            {
                targetPath = targetPath.Remove(targetPath.Length - 1);
            }

            // Exact match only after the trailing slash is trimmed, so both the bare prefix and
            // prefix plus "/" give the root id.
            if (targetPath.CompareTo("https://drive.google.com/drive") == 0)
            {
                return Define.RootFileId;
            }

            // The last '?' is used, and the id runs up to the next '/'. "/a/?id/b" gives "id".
            // "/a/?id/" is trimmed to "/a/?id" first and then finds no slash, so it returns null.
            int idIndex = targetPath.LastIndexOf("?");
            if (idIndex < 0)
            {
                return null;
            }
            idIndex++;
            int slasyIndex = targetPath.IndexOf("/", idIndex);
            if (idIndex < slasyIndex &&  slasyIndex < (targetPath.Length))
            {
                return targetPath.Substring(idIndex, slasyIndex - idIndex);
            }

            return null;
        }

        public static bool IsGooglePath(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }
            if (path.IndexOf("https://drive.google.com/drive") == 0)
            {
                return true;
            }
            if (path[0] == '?')
            {
                return true;
            }

            return false;
        }

        public static void SetWin32Handle(long handle)
        {
            IntPtr ptr = new IntPtr(handle);

            // Any earlier handle is released before reassigning, so the wrapper never stays
            // attached to a previous window. A zero handle leaves it detached.
            if (nativeWindow == null)
            {
                nativeWindow = new NativeWindow();

            } else
            {
                nativeWindow.ReleaseHandle();
            }

            if (handle != 0)
            {
                nativeWindow.AssignHandle(ptr);
            }
        }

        public static IWin32Window GetWin32Handle()
        {
            // Null until SetWin32Handle has been called at least once.
            return nativeWindow;
        }

        public static bool IsReadyToInternet()
        {
            // wininet exists only on Windows; elsewhere the managed network state answers.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            }
            bool internetConn = NativeMethods.InternetGetConnectedState(out int opt, 0);
            // The offline flag overrides a true result from the call, so a configured but offline
            // connection reports false.
            if ((opt & (int)ConnectionState.INTERNET_CONNECTION_OFFLINE) != 0)
            {
                internetConn = false;
            }
            return internetConn;
        }

        public static bool CheckConnectedToGoogleDrive()
        {
            // Stored in the static field before the blocking call so that
            // AbortkConnectedToGoogleDrive can reach it while GetResponse waits.
            httpGoogleRequest = WebRequest.Create(DriveSettings.CheckAddress) as HttpWebRequest;

            HttpWebResponse httpGoogleResp;
            try
            {
                // HttpWebRequest throws WebException for error statuses and for an aborted
                // request, so both return false. Any other exception type propagates to the
                // caller.
                httpGoogleResp = httpGoogleRequest.GetResponse() as HttpWebResponse;
            } catch( WebException ex )
            {
                Console.WriteLine(ex.Message);
                httpGoogleRequest = null;
                return false;
            }
            if (httpGoogleResp != null)
            {
                httpGoogleResp.Close();
            }

            // Cleared on both paths, so a later abort call is a no-op once the check has ended.
            httpGoogleRequest = null;
            return true;
        }

        public static void AbortkConnectedToGoogleDrive()
        {
            if (httpGoogleRequest != null)
            {
                httpGoogleRequest.Abort();
            }
        }

        [Flags]
        private enum ConnectionState : int
        {
            INTERNET_CONNECTION_MODEM = 0x1,
            INTERNET_CONNECTION_LAN = 0x2,
            INTERNET_CONNECTION_PROXY = 0x4,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }

        public static class NativeMethods
        {
            [System.Runtime.InteropServices.DllImport("wininet.dll")]
            internal static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
        }

        private static NativeWindow nativeWindow;
        private static HttpWebRequest httpGoogleRequest = null;
    }
}
