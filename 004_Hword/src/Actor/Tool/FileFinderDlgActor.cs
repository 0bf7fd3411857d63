/*
 * Launches HncFinder.exe from the executable folder as a separate process. A missing internal
 * add-in triggers a download request and the command fails. Otherwise the process gets a flag, the
 * optional culture name and the current frame's window handle on its command line, and the command
 * returns whether Start succeeded.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Util;
using System;
using System.Diagnostics;

namespace Hword.Actor.Tool
{
    internal class FileFinderDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var path = PathManager.ExeDir + "HncFinder.exe";
            if (String.IsNullOrEmpty(path))
                return false;

            if (!InternalAddin.HncExistInternalAddin(path))
            {
               var bRet = InternalAddin.HncDownloadInternalAddin("IDS_FileFinderDlg");

                return false;
            }

            if (System.IO.File.Exists(path))
            {
                var p = new System.Diagnostics.Process();
                p.StartInfo.FileName = path;
                // The file is started directly rather than through the shell.
                p.StartInfo.UseShellExecute = false;
                // With culture "en-US" and handle 1234 the arguments become " /IsCalledWord /en-US
                // /1234"; with no culture name the middle part is skipped.
                String param = " /IsCalledWord";
                string strCultureName = HwordApp.PathManager.CultureName;
                if (String.IsNullOrEmpty(strCultureName) == false)
                    param += string.Format(" /{0}", strCultureName);

                string szHandle = HwordApp.FrameManager.CurrentFrame.GetWindowHandle(true).ToString();
                param += string.Format(" /{0}", szHandle);

                p.StartInfo.Arguments = param;
                return p.Start();
            }

            return false;
        }
    }
}
