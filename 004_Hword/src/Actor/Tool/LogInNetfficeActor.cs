/*
 * Toggles the Netffice login state. With an existing drive session the user is asked to confirm
 * logout, and on YES both the space config and the Netffice session are logged out. Without a
 * session the web login dialog runs and may download configs. The outcome is passed to a visible
 * chatbot workspace, and the command returns true once the module has initialized.
 */
using Hnc.Controls;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using System.Collections.Generic;
using Hnc.Controls.Views;
using Message = Hnc.Controls.Message;

namespace Hword.Actor.Tool
{
    internal class LogInNetfficeActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (netfficeUtil.IsUsable() == false)
            {
                return false;
            }
            if (netfficeUtil.InitProtocolModule() == false)
            {
                return false;
            }
            
            // Three states: null means nothing changed (logout declined or login cancelled), true
            // means a completed login, and false means a logout or an unusable login view.
            bool? ok = null;
            if (netfficeUtil.FindSessionByNetfficeDriveUrl() == true)
            {
                string logoutMsg = HwordApp.ControlEngine.StringManager.GetString("IDS_LogoutMsg");
                string appName = HwordApp.ControlEngine.StringManager.AppName;
                // The YES/NO warning's result is compared as unsigned against
                // Message.Response.YES; any other answer leaves ok null.
                uint iRet = (uint)HwordApp.ControlEngine.Framework.WarningMessage(logoutMsg, appName, (int)Message.Flag.YESNO);
                if (iRet == (uint)Message.Response.YES)
                {
                    HncSpaceConfigUtil.Logout(HwordApp.ControlEngine);
                    netfficeUtil.NetfficeLogout();
                    ok = false;
                }
            }
            else
            {
                if (NetfficeLoginWebViewDlg.IsUsable() == true)
                {
                    NetfficeLoginWebViewDlg netfficeLoginWebView = new NetfficeLoginWebViewDlg(HwordApp.ControlEngine);
                    bool? ret = netfficeLoginWebView.ShowDialog();
                    if (ret.GetValueOrDefault() == true && ret != null)
                    {
                        if (netfficeUtil.IsConfigExist("HncSpaceConfig", 
                                string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)) == true)
                        {
                            HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                        }

                        ok = true;
                    }
                    netfficeLoginWebView.Dispose();
                }
                else
                {
                    // Reported to the chatbot the same way as a logout.
                    ok = false;
                }
            }

            WorkspaceItem workspace = HwordApp.ControlEngine.FrameSite.CurrentFrame.WorkspaceManager.Find("IDC_ChatBot", true) as 
                WorkspaceItem;
            // The chatbot is notified only when it is visible and something changed; ok.ToString()
            // gives "True" or "False" as the argument.
            if (workspace != null && workspace.VisibilityStatus == AttrType.Visibility.VISIBLE 
                                  && ok.HasValue)
            {
                HwordApp.ControlEngine.Framework.ExecuteCommand("HncChatBot_LogInNetffice", ok.ToString());
            }
            
            return true;
        }
    }
}
