/*
 * Builds the state for update checks: it reads the installed products from the registry, asks the
 * update server whether each one is current, and downloads and loads each product's cab into a
 * filter engine. GetInstalledInfo supplies the UpdateItem list that the IsLatestAll methods walk.
 * Each of those calls a per-product check that compares the registry's semicolon-separated install
 * version with the server's values and sets the item's m_isLatest flag. CreateFilter then fetches
 * "<product>.cab" into a per-product temp folder and picks the engine from the Version attribute
 * at "Main/VersionInfo". IsAbortedRun reads and writes UpdatePage's shared step and
 * abort-confirmation flags.
 */
using System;
using System.IO;
using System.Diagnostics;

using System.Collections;

using System.Runtime.ConstrainedExecution;

using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Filter.Delta;
using EvriLor.Update.UpdateControl.Protocol;
using EvriLor.Update.UpdateControl.Util;

using Microsoft.Win32;


using System.Windows;
using System.Windows.Controls;


namespace EvriLor.Update.UpdateControl.Core
{
    class CoreCommon
    {
        private static readonly String DOWNLOAD_LISTCAB_FILENAME = "hupdate.cab";
        /// <summary>
        /// Appended to the product name for both the remote file requested and the local file
        /// written, so the two names always match.
        /// </summary>
        private static readonly String FILEEXT_CAB = ".cab";

        private String m_configPath = String.Empty;

        /// <summary>
        /// Returns one UpdateItem per subkey of the update registry key whose Initialize accepts
        /// that subkey name; rejected names are dropped. If the key cannot be opened, the result is
        /// an empty list, not null.
        /// </summary>
        protected ArrayList GetInstalledInfo()
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering CoreCommon.GetInstalledInfo()", UpdateServerResult.OK);
            ArrayList installed = new ArrayList();

            RegistryKey reg = null;
            RegistryConfig.OpenUpdateHKLM(ref reg);
            if (reg != null)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process CoreCommon.GetInstalledInfo() reg != null", UpdateServerResult.OK);
                foreach (String regname in reg.GetSubKeyNames())
                {
                    UpdateItem item = new UpdateItem();
                    if (item.Initialize(regname))
                    {
                        installed.Add(item);
                    }
                }
                reg.Close();
            }

            UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.GetInstalledInfo()", UpdateServerResult.OK);
            return installed;
        }


        /// <summary>
        /// Returns true only when the current step is Abort and the user has confirmed it, either
        /// now or on an earlier call. If the user declines, the step is moved to UpdateStepSave so
        /// that later calls return false without asking again.
        /// </summary>
        protected bool IsAbortedRun()
        {
            if (UpdatePage.CurrentUpdateStep != UpdatePage.UpdateStepEnum.Abort) return false;

            if (!UpdatePage.IsAlreadyAbortCheck)
            {
                NoticeMsgBox.ButtonType userEvent = UpdatePage.MsgDialog(UpdateServerResult.UserAbortCheck);
                if (userEvent == NoticeMsgBox.ButtonType.OK)
                {
                    UpdateLog.WriteLog("[Abort]", "Abort");
                    UpdatePage.IsAlreadyAbortCheck = true;
                    return true;
                }
                else
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepSave;
            }
            else return true;

            return false;
        }

        /// <summary>
        /// Same as the three-argument overload, but the local cab path is discarded.
        /// </summary>
        protected FilterInterface CreateFilter(ProtocolBase protocol, UpdateItem item)
        {
            String tmpPath = String.Empty;
            return CreateFilter(protocol, item, out tmpPath);
        }


        /// <summary>
        /// Downloads the item's cab, then picks an engine from its version. For product "P" under
        /// temp dir "T", dir becomes "T\P" and path becomes "T\P\P.cab". Returns null if the
        /// download does not return OK. The engine is also stored on the item through SetFilter,
        /// including when it is null.
        /// </summary>
        public FilterInterface CreateFilter(ProtocolBase protocol, UpdateItem item, out String path)
        {

            UpdateLog.WriteLog(true, "DEBUG: Entering CoreCommon.CreateFilter()", UpdateServerResult.OK);

            String dir = Util.Path.GetDownloadTempPath();
            Util.Path.AddBackslash(ref dir);
            dir = dir + item.GetProduct();

            path = dir;
            Util.Path.AddBackslash(ref path);
            path = path + item.GetProduct() + FILEEXT_CAB;

            FilterInterface engine = null;
            UpdateServerResult result = UpdateServerResult.Not_Set;

            // The per-product folder is created before the download, which writes into it.
            Util.Path.MakeDirectory(dir);

            // The protocol is shared across items, so its CDN and key are switched to this item's
            // values before the download.
            protocol.SetCDN(item.GetCDN());
            protocol.SetKey(item.GetKey());


            UpdateLog.WriteLog(true, "DEBUG: Process CoreCommon.CreateFilter() downloadfile " + item.GetProduct() + FILEEXT_CAB, UpdateServerResult.OK);
            result = protocol.DownloadFile(item.GetProduct() + FILEEXT_CAB, path);
            if (result != UpdateServerResult.OK)
            {
                UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.CreateFilter() ", result);
                return null;
            }


            // The key is read back from the protocol rather than from the item, and is passed to
            // addXml together with the downloaded file before the version attribute is read from
            // that file.
            String KeyDummy = protocol.GetKey();

            UpdateLog.WriteLog(true, "DEBUG: Process CoreCommon.CreateFilter() addXml " + path, UpdateServerResult.OK);
            Util.XmlManager.addXml(path, KeyDummy);

            string version = Util.XmlManager.getAttribute("Main/VersionInfo", "Version", path);

            // Only version 130 creates a ConfigFilterDelta. Any other number leaves engine null,
            // and int.Parse throws if the attribute is not an integer.
            if (int.Parse(version) == 130)
            {
                engine = new ConfigFilterDelta(dir, path, item.GetProduct(), item.IsNewRelease());
            }

            item.SetFilter(engine);

            UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.CreateFilter()", UpdateServerResult.OK);

            return engine;
        }

        /// <summary>
        /// Runs IsLatestProductAndRemove for every item whose update version equals the registry's
        /// product update version. Items that answer Error_Packet go into removeList and do not
        /// affect isLatestAll. Any other result besides OK and OK_Delay stops the loop and is
        /// returned as is, so isLatestAll may only cover the items checked so far. If the loop
        /// finishes, the method returns OK even when some items answered OK_Delay.
        /// </summary>
        public UpdateServerResult IsLatestAllAndRemove(ProtocolBase protocol,
                                             ArrayList installed,
                                             ref int delayTime,
                                             ref bool isLatestAll,
                                             ref ArrayList removeList)
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering CoreCommon.IsLatestAllAndRemove()", UpdateServerResult.OK);

            UpdateServerResult result = UpdateServerResult.Not_Set;
            isLatestAll = true;
            // One flag is reused for every item. Each call that returns OK or OK_Delay sets it, so
            // the check below always reflects the current item.
            bool isLatest = true;

            foreach (UpdateItem item in installed)
            {
                if (item.GetUpdateVersion() != Util.RegistryConfig.Get_Product_Update_Version()) continue;

                // delayTime is passed by reference to each call, so its value after the loop
                // depends on what each server query writes into it.
                result = IsLatestProductAndRemove(protocol, item, ref delayTime, ref isLatest);
                if (result == UpdateServerResult.Error_Packet)
                {
                    removeList.Add(item);
                    continue;
                }
                else if (result != UpdateServerResult.OK && result != UpdateServerResult.OK_Delay)
                {
                    UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.IsLatestAllAndRemove() result != ok, ok_delay", UpdateServerResult.OK);
                    return result;
                }

                if (!isLatest) isLatestAll = false;
            }

            UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.IsLatestAllAndRemove()", UpdateServerResult.OK);
            return UpdateServerResult.OK;

        }


        /// <summary>
        /// Works like IsLatestAllAndRemove but with IsLatestProduct, so Error_Packet is not set
        /// aside. Outdated items are also added to OldProductList.
        /// </summary>
        public UpdateServerResult IsLatestAll(ProtocolBase protocol,
                                             ArrayList installed,
                                             ref int delayTime,
                                             ref bool isLatestAll,
                                             ref ArrayList OldProductList)
        {
            UpdateServerResult result = UpdateServerResult.Not_Set;

            isLatestAll = true;
            bool isLatest = true;

            foreach (UpdateItem item in installed)
            {
                if (item.GetUpdateVersion() != Util.RegistryConfig.Get_Product_Update_Version()) continue;

                result = IsLatestProduct(protocol, item, ref delayTime, ref isLatest, ref OldProductList);
                if (result != UpdateServerResult.OK && result != UpdateServerResult.OK_Delay)
                    return result;

                if (!isLatest) isLatestAll = false;
            }

            return UpdateServerResult.OK;

        }



        /// <summary>
        /// Splits the install version at ';'. With fewer than three parts, the item counts as
        /// current and the server is not asked. Otherwise the method queries the server and sets
        /// both isLatest and item.m_isLatest.
        /// </summary>
        public static UpdateServerResult IsLatestProductAndRemove(ProtocolBase protocol,
                                    UpdateItem item,
                                    ref int delayTime,
                                    ref bool isLatest)
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering CoreCommon.IsLatestProductAndRemove()", UpdateServerResult.OK);
            UpdateServerResult result = UpdateServerResult.Not_Set;
            // For example, "a;b;c" gives engineLocal "a", projectLocal "b", deltaLocal "c". Any
            // part after the third is ignored.
            String installVersion = item.GetInstallVersion();

            String[] arrVersion = installVersion.Split(';');

            if (arrVersion.Length < 3)
            {
                isLatest = true;
                return UpdateServerResult.OK;
            }

            String engineLocal = arrVersion[0];
            String projectLocal = arrVersion[1];
            String deltaLocal = arrVersion[2];
            UpdateLog.WriteLog(
                String.Format("DEBUG: CoreCommon.IsLatestProductAndRemove(). product == {0}, projectLocal == {1}, deltaLocal == {2}",
                item.GetProduct(), projectLocal, deltaLocal), "");

            String engineServer = String.Empty;
            String projectServer = String.Empty;
            String deltaServer = String.Empty;


            String CDNPath = String.Empty;


            result = protocol.GetServerProductUrl_Key_Version(
                                            protocol.GetRegServerPath(),
                                            item.GetProduct(),
                                            ref engineServer,
                                            ref projectServer,
                                            ref deltaServer,
                                            ref CDNPath,
                                            ref delayTime);

            // The CDN path and encoding key are stored on the item before the result is checked,
            // so they are set even when the query fails.
            item.SetCDNPath(CDNPath);
            item.SetEncodingKey(deltaServer);


            // Only these four codes are passed back to the caller. Any other code, OK_Delay
            // included, goes on to the comparison and ends with OK.
            if (result == UpdateServerResult.Error_Unknown_Update_Server ||
                result == UpdateServerResult.Error_Process_Packet00 ||
                result == UpdateServerResult.Error_Recevie_Packet)
            {
                return result; //success 아니면 박살내버림!!!
            }
            else if (result == UpdateServerResult.Error_Packet)
            {
                return result; //success 아니면 박살내버림!!!
            }


            // If the server returns no engine or project value, the product counts as current, so
            // no update is attempted.
            if (engineServer == String.Empty || projectServer == String.Empty)
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProductAndRemove(). product == {0}, product not exists in server",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = true;
                isLatest = true;
            }
            else if (projectLocal == engineServer && deltaLocal == projectServer)
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProductAndRemove(). product == {0}, product is latest",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = true;
                isLatest = true;
            }
            else
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProductAndRemove(). product == {0}, product is not latest",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = false;
                isLatest = false;
            }

            UpdateLog.WriteLog(true, "DEBUG: Leaving CoreCommon.IsLatestProductAndRemove()", UpdateServerResult.OK);
            return UpdateServerResult.OK;

        }


        /// <summary>
        /// Same check as IsLatestProductAndRemove, except that Error_Packet is not returned early
        /// and falls through to the comparison. When the product is outdated, one entry is appended
        /// to OldProductList.
        /// </summary>
        public static UpdateServerResult IsLatestProduct(ProtocolBase protocol,
                                    UpdateItem item,
                                    ref int delayTime,
                                    ref bool isLatest,
                                    ref ArrayList OldProductList)
        {
            UpdateServerResult result = UpdateServerResult.Not_Set;

            String installVersion = item.GetInstallVersion();

            String[] arrVersion = installVersion.Split(';');

            if (arrVersion.Length < 3)
            {
                isLatest = true;
                return UpdateServerResult.OK;
            }

            String engineLocal = arrVersion[0];
            String projectLocal = arrVersion[1];
            String deltaLocal = arrVersion[2];
            UpdateLog.WriteLog(
                String.Format("DEBUG: CoreCommon.IsLatestProduct(). product == {0}, projectLocal == {1}, deltaLocal == {2}",
                item.GetProduct(), projectLocal, deltaLocal), "");

            String engineServer = String.Empty;
            String projectServer = String.Empty;
            String deltaServer = String.Empty;

            String CDNPath = string.Empty;


            result = protocol.GetServerProductUrl_Key_Version(
                                            protocol.GetRegServerPath(),
                                            item.GetProduct(),
                                            ref engineServer,
                                            ref projectServer,
                                            ref deltaServer,
                                            ref CDNPath,
                                            ref delayTime);


            item.SetCDNPath(CDNPath);
            item.SetEncodingKey(deltaServer);


            if (result == UpdateServerResult.Error_Unknown_Update_Server ||
                result == UpdateServerResult.Error_Process_Packet00 ||
                result == UpdateServerResult.Error_Recevie_Packet)
            {
                return result; //success 아니면 박살내버림!!!
            }

            if (engineServer == String.Empty || projectServer == String.Empty)
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProduct(). product == {0}, product not exists in server",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = true;
                isLatest = true;
            }
            else if (projectLocal == engineServer && deltaLocal == projectServer)
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProduct(). product == {0}, product is latest",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = true;
                isLatest = true;
            }
            else
            {
                UpdateLog.WriteLog(
                    String.Format("DEBUG: CoreCommon.IsLatestProduct(). product == {0}, product is not latest",
                    item.GetProduct(), engineServer, projectServer), "");
                item.m_isLatest = false;
                isLatest = false;

                //filter 엔진 버젼을 넘겨준다.
                OldProductList.Add(engineLocal + ";" + engineServer + ";" + projectServer + ";" + deltaServer);
            }

            return UpdateServerResult.OK;

        }

    }
}
