/*
 * Works out which installed products need an update and which engine package each one needs.
 * GetUpdateList rereads the installed items, checks their versions through CoreCommon, and drops
 * items whose server answer was Error_Packet. For each outdated item, it downloads and prepares
 * its filter and collects the ones that report products. A self-update package replaces the whole
 * list and stops the search. SetProtocol must run first, because cab downloads, filter preparation
 * and GetUpdateInfo use the stored protocol, while the version checks use the protocol passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.ConstrainedExecution;

using System.Collections;

using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Filter.Delta;
using EvriLor.Update.UpdateControl.Protocol;
using EvriLor.Update.UpdateControl.Util;

using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl.Core
{
    class CoreResearch : CoreCommon
    {
        public void SetProtocol(ProtocolBase protocol)
        {
            m_protocol = protocol;
        }

        /// <summary>
        /// The abort check runs at the start, before each filter is prepared, and before returning,
        /// so a confirmed abort always wins over any other result. updateXmlPath is not used.
        /// </summary>
        public UpdateServerResult GetUpdateList(ProtocolBase protocol, ref ArrayList PackageList, ref String updateXmlPath)
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering CoreResearch.GetUpdateList()", UpdateServerResult.OK);
            
            if (IsAbortedRun())
            {
                return UpdateServerResult.Error_UserAbort;
            }

            m_installed = GetInstalledInfo();

            UpdateServerResult result;
            int delayTime = 0;
            bool isLatestAll = false;

            ArrayList removeList = new ArrayList();
            // Error_Packet items are removed from m_installed even when the overall check then
            // fails.
            result = IsLatestAllAndRemove(protocol, m_installed, ref delayTime, ref isLatestAll, ref removeList);

            foreach (UpdateItem item in removeList)
            {
                if (item != null) m_installed.Remove(item);
            }

            if (result != UpdateServerResult.OK && result != UpdateServerResult.OK_Delay)
            {
                UpdateLog.WriteLog(true, "DEBUG: Leaving CoreResearch.GetUpdateList() result != ok, ok_delay", UpdateServerResult.OK);
                return result;
            }

            if (isLatestAll == true)
            {
                UpdateLog.WriteLog(true, "DEBUG: Leaving CoreResearch.GetUpdateList() result success_no_update", UpdateServerResult.OK);
                return UpdateServerResult.Success_No_Update;
            }

            // Set when any filter's Prepare answers OK_Delay. If that happens and no package is
            // collected, the final result becomes OK_Delay instead of Success_No_Update.
            m_network_fail = false;

            foreach (UpdateItem item in m_installed)
            {
                if (item.GetUpdateVersion() != Util.RegistryConfig.Get_Product_Update_Version()) continue;

                if (item.m_isLatest) continue;

                UpdateItem package = null;
                // A failure here, including NO when no engine could be created for the item's cab
                // version, ends the whole search and raises an error event. A failure in Prepare
                // below only skips the item.
                result = MakeUpdateList_Simple(item, ref package, protocol);
                if (result != UpdateServerResult.OK)
                {
                    UpdateLog.WriteLog("MakeUpdateList Fail", result);
                    EventManager.GetInstance().RaiseNotifyEvent(result, UpdateControlEventArgs.States.Error);
                    return result;
                }

                if (package == null) continue;

                UpdateLog.WriteLog("MakePackage Success", package.GetName());

                if (package.m_isLatest) continue;

                if (IsAbortedRun())
                {
                    return UpdateServerResult.Error_UserAbort;
                }

                FilterInterface filter = null;
                filter = package.GetFilter();
                // CreateFilter already stored the engine on the item through SetFilter, so a
                // second download happens here only when no filter is found on the package.
                if (filter == null)
                {
                    filter = CreateFilter(m_protocol, package);
                    if (filter == null)
                    {
                        UpdateLog.WriteLog("DEBUG: in CoreResearch.GetUpdateList(). Cannot create engine", item.GetProduct());
                        continue;
                    }
                }

                // Prepare uses the shared protocol, which may still hold another item's settings,
                // so this package's CDN and key are set again first.
                m_protocol.SetCDN(package.GetCDN());
                m_protocol.SetKey(package.GetKey());


                result = filter.Prepare(m_protocol);
                if (result != UpdateServerResult.OK)
                {
                    if (result == UpdateServerResult.OK_Delay)
                    {
                        UpdateLog.WriteLog(String.Format("DEBUG: in CoreResearch.GetUpdateList(). result == UpdateServerResult.OK_Delay", package.GetProduct()), result);
                        m_network_fail = true;
                    }
                    UpdateLog.WriteLog(String.Format("Invalid update product ({0})", package.GetProduct()), result);
                    continue;
                }


                // A package is kept only if its filter reports at least one product after
                // preparation.
                if (filter.GetProductList().Count == 0)
                {
                    UpdateLog.WriteLog(String.Format("No update product ({0})", package.GetProduct()), filter.GetProductList().Count);
                    continue;
                }

                PackageList.Add(package);
                UpdateLog.WriteLog("Add update list", package.GetProduct());

                // A self-update package replaces everything collected so far and ends the loop.
                // The result becomes OK_SelfUpdate, or OK_OnlySelfUpdate if the filter says so.
                if (filter.GetSelfUpdate() == true)
                {
                    result = UpdateServerResult.OK_SelfUpdate;
                    PackageList.Clear();
                    UpdateLog.WriteLog("Clear update list", result);
                    PackageList.Add(package);
                    UpdateLog.WriteLog(String.Format("Add SelfUpdate product ({0})", package.GetProduct()), filter.GetProductList().Count);
                    if (filter.GetOnlySelfUpdate() == true)
                    {
                        result = UpdateServerResult.OK_OnlySelfUpdate;
                    }
                    break;
                }
            }

            // Outside self-update, result still holds the last loop status, so it is replaced
            // here: OK if anything was collected, otherwise OK_Delay or Success_No_Update
            // depending on m_network_fail.
            if (result != UpdateServerResult.OK_SelfUpdate && result != UpdateServerResult.OK_OnlySelfUpdate)
            {
                if (PackageList.Count > 0)
                    result = UpdateServerResult.OK;
                else
                {
                    if (this.m_network_fail == true)
                    {
                        UpdateLog.WriteLog(true, "DEBUG: in CoreResearch.GetUpdateList(). this.m_network_fail == true. Returning UpdateServerResult.OK_Delay", UpdateServerResult.OK);
                        result = UpdateServerResult.OK_Delay;
                    }
                    else
                    {
                        UpdateLog.WriteLog(true, "DEBUG: in CoreResearch.GetUpdateList(). m_network_fail == false. Returning UpdateServerResult.Success_No_Update", UpdateServerResult.OK);
                        result = UpdateServerResult.Success_No_Update;
                    }
                }
                
                if(result == UpdateServerResult.Success_No_Update)
                    UpdateLog.WriteLog(true, "DEBUG: in CoreResearch.GetUpdateList(). PackageList.Count == 0", UpdateServerResult.OK);

            }

            if (IsAbortedRun())
            {
                return UpdateServerResult.Error_UserAbort;
            }

            UpdateLog.WriteLog(true, "DEBUG: Leaving CoreResearch.GetUpdateList()", UpdateServerResult.OK);
            return result;

        }

        /// <summary>
        /// Fills info with the three notice addresses looked up by name through the stored
        /// protocol, and sets a fixed front-notice page. The second and third lookup outputs are
        /// discarded. A null info returns without querying.
        /// </summary>
        public void GetUpdateInfo( ref UpdateInfo info)
        {
            if (info == null)
                return;
            
            String partnerUrl = "http://www.viewer.example/viewer/index.html";  //for Desktop Viewer

            String frontNoticeUrl = "";
            String selectNoticeUrl = "";
            String endNoticeUrl = "";
            
            String strdumy = "";
            int intdummy = 0;

            m_protocol.GetCDN("FrontNotice", ref frontNoticeUrl, ref strdumy, ref intdummy);
            m_protocol.GetCDN("SelectNotice", ref selectNoticeUrl, ref strdumy, ref intdummy);
            m_protocol.GetCDN("EndNotice", ref endNoticeUrl, ref strdumy, ref intdummy);

            info.SetFrontNotice(partnerUrl);
            info.SetFrontNoticeUrl(frontNoticeUrl);
            info.SetSelectNoticeUrl(selectNoticeUrl);
            info.SetEndNoticeUrl(endNoticeUrl);

        }

        /// <summary>
        /// Uses the stored protocol with an empty subdirectory to download the item's cab and build
        /// its engine. It then loads the item's info from the downloaded file and returns the same
        /// item as the package. It returns NO when no engine is created.
        /// </summary>
        private UpdateServerResult MakeUpdateList_Simple(UpdateItem item, ref UpdateItem package, ProtocolBase protocol)
        {
            String updateXmlPath = String.Empty;
            m_protocol.SetSubDirectory(String.Empty);

            FilterInterface engine = CreateFilter(m_protocol, item, out updateXmlPath);
            if (engine == null)
            {
                UpdateLog.WriteLog("DEBUG: in CoreResearch.MakeUpdateList(). Cannot create engine", item.GetProduct());

                return UpdateServerResult.NO;
            }

            m_protocol.SetCDN(item.GetCDN());
            m_protocol.SetKey(item.GetKey());

            item.SetInfoFromXml(updateXmlPath);
            package = item;
            return UpdateServerResult.OK;
        }

        /// <summary>
        /// Installed items from the latest GetUpdateList run, minus those removed after
        /// Error_Packet.
        /// </summary>
        private ArrayList m_installed;
        private ProtocolBase m_protocol;
        private bool m_network_fail;
    }
}
