/*
 * Connects the app to companion smart tools started from a button. OnRun first needs
 * HNetCom.Agent.exe present, then takes the sending Button and matches its caption against the
 * localized SmartInput and VoiceCommand strings to choose an app id. After the connection dialog
 * is accepted, it starts the HNetCom service and launches SmartInput when needed. It then shows a
 * QR code dialog or reports an existing connection.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Hword.Actor.Tool
{
    internal class SmartToolsBaseActor : HwordFrameActor
    {
        /// <summary>
        /// Holds the button that sent the last run; derived actors can read it after the base
        /// OnRun.
        /// </summary>
        protected Button SmartToolsButton { set; get; }

        protected override bool OnRun(RunEventArgs args)
        {
            string textPath = PathManager.ExeDir + "HNetCom.Agent.exe";
            if (!InternalAddin.HncExistInternalAddin(textPath))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_SmartTools");
                return false;
            }

            // The sender must be a Button, since its caption decides the app id.
            if (args == null)
                return false;
            SmartToolsButton = args.Sender as Button;
            if (SmartToolsButton == null)
                return false;

            string caption1 = HwordApp.ControlEngine.StringManager.GetString("IDS_SmartInput");
            string caption2 = HwordApp.ControlEngine.StringManager.GetString("IDS_VoiceCommand");
            
            // A caption matching neither string leaves appId null, and null is still passed on to
            // both dialogs.
            string appId = null;
            if (SmartToolsButton.Caption == caption1)
            {
                appId = caption1;
            }
            else if (SmartToolsButton.Caption == caption2)
            {
                appId = caption2;
            }
            
            HncToolsConnectionDlg connectionDlg = new HncToolsConnectionDlg(HwordApp.ControlEngine, HwordApp.Instance.FrameEngine, appId);
            bool? ret = connectionDlg.ShowDialog();
            // Only an accepted connection dialog continues; otherwise the dialog is just disposed.
            if (ret.GetValueOrDefault() == true && ret != null)
            {
                HwordApp.Instance.InitHNetComServiceManual();

                if (SmartToolsButton.Caption == caption1)
                {
                    Process[] smartInput = Process.GetProcessesByName("SmartInput");
                    string smartInputExecute = string.Format("{0}SmartInput.exe", PathManager.ExeDir);
                    // SmartInput.exe starts only when no process named SmartInput is running and
                    // the file exists, so repeated clicks don't start a second copy.
                    if (smartInput != null && smartInput.Length == 0 && File.Exists(smartInputExecute))
                    {
                        try
                        {
                            Process.Start(smartInputExecute);
                        }
                        catch (Exception)
                        {
                            // A start failure ends the command with false.
                            return false;
                        }
                    }
                }

                // When not yet connected, a QR code dialog of the type chosen in the connection
                // dialog is shown.
                if (!HwordApp.Instance.FrameEngine.IsConnectedStatus())
                {
                    HncToolsQRCodeDlg QRDlg = new HncToolsQRCodeDlg(HwordApp.ControlEngine, HwordApp.Instance.FrameEngine, connectionDlg.QRCodeType, appId);
                    QRDlg.ShowDialog();
                    QRDlg.Dispose();
                }
                else
                {
                    // When already connected, the two localized messages are joined by a space,
                    // and the second is formatted with appId.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(HwordApp.ControlEngine.StringManager.GetFormatString("IDS_ODBC_ALREADY_CONNECT"));
                    sb.Append(" ");
                    sb.AppendFormat(HwordApp.ControlEngine.StringManager.GetFormatString("IDS_AppSwitchGuideMsg"), appId);
                    HwordApp.ControlEngine.Framework.InfoMessage(sb.ToString());
                }
            }

            connectionDlg.Dispose();

            return true;
        }
    }
}
