/*
 * Runs the cloud clipboard tool. If CloudClipboard.exe is not present as an internal add-in, a
 * download is requested and the command returns false. Otherwise a modal tools-connection dialog
 * opens under the localized caption and is disposed after closing, and the command returns true.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

namespace Hword.Actor.Tool
{
    internal class CloudClipboardDlgActor : SmartToolsBaseActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            string textPath = PathManager.ExeDir + "CloudClipboard.exe";
            if (!InternalAddin.HncExistInternalAddin(textPath))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_CloudClipboard");
                return false;
            }

            string caption = HwordApp.ControlEngine.StringManager.GetString("IDS_CloudClipboard");
            HncToolsConnectionDlg connectionDlg = new HncToolsConnectionDlg(HwordApp.ControlEngine, HwordApp.Instance.FrameEngine, caption);
            connectionDlg.ShowDialog();
            connectionDlg.Dispose();

            return true;
        }
    }
}
