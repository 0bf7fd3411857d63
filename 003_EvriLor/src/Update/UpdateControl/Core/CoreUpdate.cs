using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Filter.Delta;
using EvriLor.Update.UpdateControl.Protocol;
using EvriLor.Update.UpdateControl.Util;

using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl.Core
{
    /// <summary>
    /// Checks, downloads, applies and rolls back an update. Applying records each replaced file in
    /// Backup\rollback.lst under the download folder before touching it, so that a rollback, even one
    /// after an abnormal stop, can put everything back. The updater's registry value UpdateState tells
    /// the next start how the last run ended.
    /// </summary>
    class CoreUpdate : CoreCommon
    {
        public const String STATE_APPLYING = "Applying";
        public const String STATE_ROLLBACK = "RollingBack";
        public const String STATE_ABORTED = "Aborted";
        /// <summary>Written by the background download once its files are in place.</summary>
        public const String STATE_DOWNLOADED = "Downloaded";

        private const String ROLLBACK_LIST = "rollback.lst";

        public static String GetState()
        {
            return RegistryConfig.GetSharedString("UpdateState", String.Empty);
        }

        public static void SetState(String state)
        {
            RegistryConfig.SetSharedString("UpdateState", state);
        }

        /// <summary>
        /// Compares every installed product with the server, reports the outcome to it, and fills
        /// oldProductList with the outdated ones. Success_No_Update when all are current.
        /// </summary>
        public UpdateServerResult CheckUpdate(ProtocolBase protocol, ref ArrayList oldProductList)
        {
            ArrayList installed = GetInstalledInfo();
            int delayTime = 0;
            bool isLatestAll = true;

            UpdateServerResult result = IsLatestAll(protocol, installed, ref delayTime, ref isLatestAll, ref oldProductList);
            if (result != UpdateServerResult.OK && result != UpdateServerResult.OK_Delay)
                return result;

            List<String> versions = new List<String>();
            foreach (UpdateItem item in installed) versions.Add(item.GetInstallVersion());
            protocol.ReportPatchStatus(String.Join(",", versions.ToArray()), !isLatestAll);

            return isLatestAll ? UpdateServerResult.Success_No_Update : UpdateServerResult.OK;
        }

        /// <summary>
        /// Downloads the features of every package into its folder. A file already there with the
        /// descriptor's size (left by an aborted run or the background download) is kept. An abort
        /// leaves UpdateState Aborted, so that the next start offers to continue.
        /// </summary>
        public UpdateServerResult Download(ProtocolBase protocol, ArrayList packages, Action<double> progress)
        {
            int total = CountItems(packages);
            int done = 0;

            foreach (UpdateItem package in packages)
            {
                FilterInterface filter = package.GetFilter();
                if (filter == null) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;

                protocol.SetCDN(filter.GetDownloadCDN());
                protocol.SetKey(filter.GetDownloadKey());
                protocol.SetSubDirectory(String.Empty);

                foreach (DeltaProductItem item in filter.GetProductList())
                {
                    if (IsAbortedRun())
                    {
                        SetState(STATE_ABORTED);
                        return UpdateServerResult.Error_UserAbort;
                    }

                    String path = FilePath(filter.GetDirectory(), item.GetFileName());
                    if (!(item.GetSize() > 0 && File.Exists(path) && new FileInfo(path).Length == item.GetSize()))
                    {
                        UpdateServerResult result = protocol.DownloadFile(item.GetFileName(), path);
                        if (result != UpdateServerResult.OK)
                        {
                            protocol.ReportDownloadStatus(package.GetInstallVersion(), package.GetNewVersion(), false);
                            return result;
                        }
                    }

                    done++;
                    progress(done * 100.0 / total);
                }

                protocol.ReportDownloadStatus(package.GetInstallVersion(), package.GetNewVersion(), true);
            }
            return UpdateServerResult.OK;
        }

        /// <summary>
        /// Copies the downloaded features over the installed files and records the new versions.
        /// installPath replaces the products' own folders when given (the self-update); the files
        /// there are moved aside first, since the running updater cannot be overwritten.
        /// </summary>
        public UpdateServerResult Apply(ProtocolBase protocol, ArrayList packages, String installPath, Action<double> progress)
        {
            int total = CountItems(packages);
            int done = 0;

            String backupDir = Util.Path.GetBackupPath();
            Util.Path.MakeDirectory(backupDir);
            String list = FilePath(backupDir, ROLLBACK_LIST);

            SetState(STATE_APPLYING);

            foreach (UpdateItem package in packages)
            {
                FilterInterface filter = package.GetFilter();
                if (filter == null) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;

                String root = installPath ?? package.GetInstallPath();
                if (String.IsNullOrEmpty(root)) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;
                foreach (DeltaProductItem item in filter.GetProductList())
                {
                    if (IsAbortedRun()) return UpdateServerResult.Error_UserAbort;

                    String source = FilePath(filter.GetDirectory(), item.GetFileName());
                    String target = FilePath(root, item.GetTarget());
                    UpdateServerResult result = ApplyFile(source, target, backupDir, list, installPath != null);
                    if (result != UpdateServerResult.OK) return result;

                    done++;
                    progress(done * 100.0 / total);
                }

                File.AppendAllText(list, "V|" + package.GetProduct() + "|" + package.GetInstallVersion() + Environment.NewLine);
                String oldVersion = package.GetInstallVersion();
                package.SaveInstallVersion();
                protocol.ReportUpdateStatus(oldVersion, package.GetInstallVersion(), true);
            }

            // Finished: nothing is left to roll back.
            DeleteDirectory(backupDir);
            SetState(String.Empty);
            return UpdateServerResult.OK;
        }

        private static UpdateServerResult ApplyFile(String source, String target, String backupDir, String list, bool moveAside)
        {
            if (!File.Exists(source)) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;
            try
            {
                bool existed = File.Exists(target);
                String backup = FilePath(backupDir, Guid.NewGuid().ToString("N") + ".bak");
                if (existed) File.Copy(target, backup, true);
                // Recorded before the target changes, so an abnormal stop can still be rolled back.
                File.AppendAllText(list, "F|" + target + "|" + backup + "|" + (existed ? "1" : "0") + Environment.NewLine);

                String dir = System.IO.Path.GetDirectoryName(target);
                if (!String.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                if (existed && moveAside)
                {
                    String aside = target + ".old";
                    if (File.Exists(aside)) File.Delete(aside);
                    File.Move(target, aside);
                }
                File.Copy(source, target, true);
                return UpdateServerResult.OK;
            }
            catch (IOException ex)
            {
                // The target is in use: the program that holds it has to be closed first.
                UpdateLog.WriteLog("Apply failed " + target, ex.Message);
                return UpdateServerResult.Error_No_Exit_Update_Target;
            }
            catch (UnauthorizedAccessException ex)
            {
                UpdateLog.WriteLog("Apply failed " + target, ex.Message);
                return UpdateServerResult.Error_No_Exit_Update_Target;
            }
        }

        /// <summary>
        /// Puts back every file and version recorded by Apply, newest first. A file in use gives
        /// Error_No_Exit_Update_Target and the record stays for the next try. discardDownloads also
        /// removes the downloaded files. An Aborted state survives, so the next start can resume.
        /// </summary>
        public UpdateServerResult Rollback(bool discardDownloads)
        {
            bool aborted = GetState() == STATE_ABORTED;
            if (!aborted) SetState(STATE_ROLLBACK);

            String backupDir = Util.Path.GetBackupPath();
            String list = FilePath(backupDir, ROLLBACK_LIST);
            try
            {
                if (File.Exists(list))
                {
                    String[] lines = File.ReadAllLines(list);
                    for (int i = lines.Length - 1; i >= 0; i--)
                    {
                        String[] field = lines[i].Split('|');
                        if (field[0] == "F" && field.Length == 4)
                        {
                            if (field[3] == "1")
                                File.Copy(field[2], field[1], true);
                            else if (File.Exists(field[1]))
                                File.Delete(field[1]);
                        }
                        else if (field[0] == "V" && field.Length == 3)
                        {
                            using (RegistryKey reg = RegistryConfig.OpenProductKey(field[1], true))
                            {
                                if (reg != null) reg.SetValue("InstallVersion", field[2], RegistryValueKind.String);
                            }
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                UpdateLog.WriteLog("Rollback failed", ex.Message);
                return UpdateServerResult.Error_No_Exit_Update_Target;
            }
            catch (UnauthorizedAccessException ex)
            {
                UpdateLog.WriteLog("Rollback failed", ex.Message);
                return UpdateServerResult.Error_No_Exit_Update_Target;
            }

            DeleteDirectory(discardDownloads ? Util.Path.GetDownloadTempPath() : backupDir);
            SetState(aborted ? STATE_ABORTED : String.Empty);
            return UpdateServerResult.OK;
        }

        private static int CountItems(ArrayList packages)
        {
            int total = 0;
            foreach (UpdateItem package in packages)
            {
                if (package.GetFilter() != null) total += package.GetFilter().GetProductList().Count;
            }
            return Math.Max(total, 1);
        }

        private static String FilePath(String dir, String name)
        {
            Util.Path.AddBackslash(ref dir);
            return dir + name;
        }

        private static void DeleteDirectory(String dir)
        {
            try
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("Delete failed " + dir, ex.Message);
            }
        }
    }
}
