/*
 * Saves the active document to Netffice storage. OnRun needs a usable NetfficeUtilProxy with an
 * initialized protocol module. It reuses an existing drive session or logs in through the web view
 * first, then shows the save dialog, and it returns true past those two checks whatever happens
 * later. OpenNetfficeFileDialog picks a default name, shows the save dialog and hands the chosen
 * path to SaveVfsFile.
 */
using Hnc.Controls;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using System;
using System.Collections.Generic;
using Hnc.Controls.Views;
using Hnc.Frame;
using HwordAppModule;
using Hword.Dlg;
using System.IO;

namespace Hword.Actor.Tool
{
    internal class SaveNetfficeDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Engine engine = HwordApp.ControlEngine;
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (netfficeUtil.IsUsable() == false)
            {
                return false;
            }
            if (netfficeUtil.InitProtocolModule() == false)
            {
                return false;
            }
            if (netfficeUtil.FindSessionByNetfficeDriveUrl() == true)
            {
                // The dialog's outcome is not reported back, so a cancelled or failed save still
                // yields true.
                this.OpenNetfficeFileDialog();
            }
            else
            {
                if (NetfficeLoginWebViewDlg.IsUsable() == true)
                {
                    NetfficeLoginWebViewDlg netfficeLoginWebView = new NetfficeLoginWebViewDlg(engine);
                    bool? ret = netfficeLoginWebView.ShowDialog();
                    // Only an accepted login continues; a cancelled login skips the save dialog
                    // and only disposes the view.
                    if (ret.GetValueOrDefault() == true && ret != null)
                    {
                        // Configs are downloaded only when Windows/<version name>/Configs.zip
                        // exists in HncSpaceConfig.
                        if (netfficeUtil.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)) == true)
                        {
                            HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                        }
                        this.OpenNetfficeFileDialog();
                    }
                    netfficeLoginWebView.Dispose();
                }
            }

            return true;
        }

        private void OpenNetfficeFileDialog()
        {
            Engine engine = HwordApp.ControlEngine;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // Without an active frame or a document there is nothing to save, so no dialog opens.
            if (frame == null)
            {
                return;
            }
            
            if (frame.Document == null)
            {
                return;
            }
            
            string filePath = frame.Document.GetFilePath();
            string defaultName = null;
            
            // A saved document offers its own file name, so "docs\report.docx" gives
            // "report.docx"; an unsaved one takes its name from HwordUtil.GetSaveFileName.
            if (!String.IsNullOrEmpty(filePath))
            {
                defaultName = Path.GetFileName(filePath);
            }
            else
            {
                defaultName = HwordUtil.GetSaveFileName(frame);
            }
            
            NetfficeFileDlg dlg = new NetfficeFileDlg(engine, CommonNetfficeFileDlg.NetfficeDlgType.SAVE);
            // An unusable dialog is disposed and the save is abandoned.
            if (dlg.IsUsable() == false)
            {
                dlg.Dispose();
                return;
            }

            string filterString = engine.StringManager.GetString("IDS_SAVE_FILE_FILTER_NETFFICE");
            dlg.AddFilter(filterString);
            
            dlg.SetDefaultFileName(defaultName);
            
            bool? ret = dlg.ShowDialog();
            if (ret.GetValueOrDefault() == true && ret != null)
            {
                string pathName = dlg.GetPathName();
                // The active frame is looked up again here rather than reusing the frame checked
                // above.
                HwordDocProxy docProxy = HwordFrameManager.Instance.ActiveFrame.Document;
                // The extension without its dot, upper-cased, becomes the save format, so
                // "report.docx" gives "DOCX"; a chosen path with no extension gives an empty
                // type.
                string fileType = Path.GetExtension(pathName).TrimStart('.').ToUpper();
                HwordFrameManager.Instance.ActiveFrame.FrameProxy.SaveVfsFile(docProxy, pathName, fileType, 64u);
            }
            
            // Disposed on both the accepted and the cancelled paths.
            dlg.Dispose();
        }
    }
}
