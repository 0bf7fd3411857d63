/*
 * Opens a document from Netffice storage in a new frame. OnRun requires a usable NetfficeUtilProxy
 * whose protocol module initializes. When a drive session already exists it goes straight to the
 * file dialog; otherwise it first shows the web login dialog and, after a successful login, may
 * download shared configs. OpenNetfficeFileDialog opens the picked path with the NETFFICE_OPEN
 * attribute.
 */
using Hnc.Controls;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using Hword.Dlg;
using System;
using System.Collections.Generic;

namespace Hword.Actor.Tool
{
    internal class LoadNetfficeDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            NetfficeUtilProxy netfficeAccount = new NetfficeUtilProxy();
            if (netfficeAccount.IsUsable() == false)
            {
                return false;
            }
            
            if (netfficeAccount.InitProtocolModule() == false)
            {
                return false;
            }
            bool ok = true;
            // ok keeps its initial true unless the file dialog reports failure, so a cancelled
            // login still returns true.
            if (netfficeAccount.FindSessionByNetfficeDriveUrl() == true)
            {
                ok = this.OpenNetfficeFileDialog();
            }
            else
            {
                if (NetfficeLoginWebViewDlg.IsUsable() == true)
                {
                    NetfficeLoginWebViewDlg netfficeLoginWebView = new NetfficeLoginWebViewDlg(HwordApp.ControlEngine);
                    bool? ret = netfficeLoginWebView.ShowDialog();
                    // Only a dialog result of true proceeds; false or null skips straight to
                    // disposing the login view.
                    if (ret.GetValueOrDefault() == true && ret != null)
                    {
                        // Configs are downloaded only when HncSpaceConfig holds Windows/<version
                        // name>/Configs.zip for this build's version name.
                        if (netfficeAccount.IsConfigExist("HncSpaceConfig", 
                                string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)) == true)
                        {
                            HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                        }

                        ok = this.OpenNetfficeFileDialog();
                    }
                    netfficeLoginWebView.Dispose();
                }
                else
                {
                    // Without a usable login view the command fails outright.
                    return false;
                }
            }
            
            return ok;
        }

        private bool OpenNetfficeFileDialog()
        {
            // Starts true, so a cancelled dialog or an empty picked path still reports success;
            // only an unusable dialog or a failed OpenDocument yields false.
            bool ok = true;
            Engine engine = HwordApp.ControlEngine;
            NetfficeFileDlg dlg = new NetfficeFileDlg(HwordApp.ControlEngine, CommonNetfficeFileDlg.NetfficeDlgType.OPEN);
            if (dlg.IsUsable() == false)
            {
                dlg.Dispose();
                return false;
            }
            string fileFilter = engine.StringManager.GetString("IDS_OPEN_FILE_FILTER");
            dlg.AddFilter(fileFilter);
            dlg.SetDefaultExt(".docx");
            bool? ret = dlg.ShowDialog();
            if (ret.GetValueOrDefault() == true && ret != null)
            {
                string pathName = dlg.GetPathName();
                if (!String.IsNullOrEmpty(pathName))
                {
                    ok = HwordFrameManager.Instance.ActiveFrame.OpenDocument(pathName, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.NETFFICE_OPEN, false);
                }
            }
            
            dlg.Dispose();
            return ok;
        }
    }
}
