using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

using EvriLor.Update.UpdateControl.Core;
using EvriLor.Update.UpdateControl.Protocol;
using EvriLor.Update.UpdateControl.Protocol.TCP;
using EvriLor.Update.UpdateControl.Util;

namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// The update engine as the page sees it: connects the protocol, checks the installed products
    /// against the server, builds the package list, downloads and applies it, rolls it back, and
    /// tells from UpdateState how the last run ended.
    /// </summary>
    public class UpdateMain
    {
        /// <summary>Answer of the server's authorization (auth_response).</summary>
        public enum AuthResult
        {
            OK = 0,
            NORESULT = 1,
            Fail_6times = 2,
            Fail_100times = 3,
            Hdd_Nothing = 5,
        }

        /// <summary>True in the background checker; this updater stores the authorization outcome, the checker does not.</summary>
        public static bool m_IsChecker = false;

        private const String PROCESS_NAME = "TalretecUpdateProcess2024.exe";
        private const String UPDATER_NAME = "EvriLor.exe";

        private ProtocolBase m_protocol;
        private String m_protocolType = String.Empty;
        private readonly CoreResearch m_research = new CoreResearch();
        private readonly CoreUpdate m_core = new CoreUpdate();
        private ArrayList m_updateList = new ArrayList();
        private ArrayList m_oldProductList = new ArrayList();
        private UpdateInfo m_updateInfo = new UpdateInfo();
        private bool m_alwaysRollback;

        /// <summary>
        /// Chooses the protocol named by the registry value Protocol (TCP when unset) and checks that
        /// the server named by UpdateServer takes a connection.
        /// </summary>
        public UpdateServerResult Protocol_Init()
        {
            m_protocolType = RegistryConfig.GetSharedString("Protocol", "TCP").ToUpperInvariant();
            if (m_protocolType != "TCP")
            {
                UpdateLog.WriteLog("Unsupported protocol", m_protocolType);
                return UpdateServerResult.Error_Unknown_Update_Server;
            }
            ProtocolBase protocol = new ProtocolTCP();
            UpdateServerResult result = protocol.CheckServer(protocol.GetRegServerPath());
            if (result != UpdateServerResult.OK) return result;
            m_protocol = protocol;

            String netfficeID = RegistryConfig.GetSharedString("NetfficeID", String.Empty);
            if (netfficeID != String.Empty)
                UpdateLog.WriteLog("Netffice status report", m_protocol.ReportNetfficeAuthStatus(netfficeID));

            m_research.SetProtocol(m_protocol);
            return UpdateServerResult.OK;
        }

        public String GetProtocolType()
        {
            return m_protocolType;
        }

        /// <summary>An update was being applied when the last run stopped.</summary>
        public bool IsAbnormalStopped() { return CoreUpdate.GetState() == CoreUpdate.STATE_APPLYING; }

        /// <summary>A rollback was running when the last run stopped.</summary>
        public bool IsRollbackStatus() { return CoreUpdate.GetState() == CoreUpdate.STATE_ROLLBACK; }

        /// <summary>The user aborted the last update during its download.</summary>
        public bool IsAbortUpdate() { return CoreUpdate.GetState() == CoreUpdate.STATE_ABORTED; }

        /// <summary>The background download has fetched an update.</summary>
        public bool IsDownload_Background() { return CoreUpdate.GetState() == CoreUpdate.STATE_DOWNLOADED; }

        /// <summary>After an abnormal stop the rollback also drops the downloads, which may be incomplete.</summary>
        public void SetAlwaysRollbackMode(bool mode)
        {
            m_alwaysRollback = mode;
        }

        /// <summary>Whether any installed product is behind the server. Fills the old product list.</summary>
        public UpdateServerResult IsOccurUpdate()
        {
            if (m_protocol == null) return UpdateServerResult.Error_Unknown_Update_Server;
            m_oldProductList = new ArrayList();
            return m_core.CheckUpdate(m_protocol, ref m_oldProductList);
        }

        /// <summary>Entries "product;project;delta;key" of the products found outdated by IsOccurUpdate.</summary>
        public ArrayList GetOldProdcutList()
        {
            return m_oldProductList;
        }

        /// <summary>Builds the package list from the server and the descriptors.</summary>
        public UpdateServerResult Research()
        {
            if (m_protocol == null) return UpdateServerResult.Error_Unknown_Update_Server;
            m_updateList = new ArrayList();
            String updateXmlPath = String.Empty;
            UpdateServerResult result = m_research.GetUpdateList(m_protocol, ref m_updateList, ref updateXmlPath);
            if (result == UpdateServerResult.OK || result == UpdateServerResult.OK_SelfUpdate || result == UpdateServerResult.OK_OnlySelfUpdate)
                m_research.GetUpdateInfo(ref m_updateInfo);
            return result;
        }

        public ArrayList GetUpdateList()
        {
            return m_updateList;
        }

        /// <summary>Name, product name and "project;delta" of a downloaded descriptor.</summary>
        public void UpdateListInfo(String cabPath, String key, ref String name, ref String productName, ref String mainVersion)
        {
            if (!XmlManager.addXml(cabPath, key)) return;
            name = XmlManager.getAttribute("Main/VersionInfo", "Name", cabPath);
            productName = XmlManager.getAttribute("Main/VersionInfo", "ProductName", cabPath);
            mainVersion = XmlManager.getAttribute("Main/VersionInfo", "MainVersion", cabPath);
        }

        /// <summary>"feature;version;description" of each feature of the descriptor of productName.</summary>
        public void UpdateListInfo(String cabPath, String key, String productName, ref ArrayList versionInfo)
        {
            if (!XmlManager.addXml(cabPath, key)) return;
            if (XmlManager.getAttribute("Main/VersionInfo", "ProductName", cabPath) != productName) return;
            foreach (System.Xml.XmlElement item in XmlManager.getNodes("Main/Item", cabPath))
            {
                versionInfo.Add(item.GetAttribute("Name") + ";" + item.GetAttribute("Version") + ";" + item.GetAttribute("Info"));
            }
        }

        /// <summary>Downloads and applies the package list, showing both on the page's bars.</summary>
        public UpdateServerResult RunUpdate()
        {
            if (m_protocol == null) return UpdateServerResult.Error_Unknown_Update_Server;

            UpdateServerResult result = m_core.Download(m_protocol, m_updateList, value => UpdatePage.DownloadProgressValue = value);
            if (result != UpdateServerResult.OK) return result;

            return m_core.Apply(m_protocol, m_updateList, null, value => UpdatePage.ApplyProgressValue = value);
        }

        /// <summary>
        /// Replaces the updater with the self-update package (the first of the list) and starts the new
        /// one. OK means the caller should exit.
        /// </summary>
        public UpdateServerResult SelfUpdate(bool onlySelfUpdate)
        {
            if (m_protocol == null || m_updateList.Count == 0) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;

            ArrayList self = new ArrayList { m_updateList[0] };
            UpdateServerResult result = m_core.Download(m_protocol, self, value => UpdatePage.DownloadProgressValue = value);
            if (result != UpdateServerResult.OK) return result;

            String updaterDir = AppDomain.CurrentDomain.BaseDirectory;
            result = m_core.Apply(m_protocol, self, updaterDir, value => UpdatePage.ApplyProgressValue = value);
            if (result != UpdateServerResult.OK)
            {
                m_core.Rollback(false);
                return result;
            }

            UpdateLog.WriteLog(onlySelfUpdate ? "OnlySelfUpdate applied" : "SelfUpdate applied", result);
            try
            {
                Process.Start(new ProcessStartInfo(System.IO.Path.Combine(updaterDir, UPDATER_NAME)) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("Restart failed", ex.Message);
                return UpdateServerResult.Error_Cannot_Create_Update_Engnie;
            }
            return UpdateServerResult.OK;
        }

        public UpdateServerResult DoRollback()
        {
            return m_core.Rollback(m_alwaysRollback);
        }

        /// <summary>
        /// Before continuing an aborted or background-downloaded update: the downloads must still be
        /// there and the drive must have room. The state is cleared either way.
        /// </summary>
        public UpdateServerResult IsResumeDoUpdate()
        {
            CoreUpdate.SetState(String.Empty);

            String path = Util.Path.GetDownloadTempPath();
            if (!Directory.Exists(path)) return UpdateServerResult.Error_Cannot_Create_Update_Engnie;
            if (!new CheckDiskSpace().IsDefaultSizeSpaceExist(path)) return UpdateServerResult.Error_Not_Enough_Diskspace;
            return UpdateServerResult.OK;
        }

        /// <summary>Forgets the package list of this run.</summary>
        public void Clear()
        {
            m_updateList = new ArrayList();
            m_updateInfo = new UpdateInfo();
            if (m_protocol != null)
            {
                m_protocol.SetCDN(String.Empty);
                m_protocol.SetKey(String.Empty);
            }
        }

        /// <summary>Starts the update helper again in its normal mode, once the update or rollback is over.</summary>
        public void ProcessStart()
        {
            String path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PROCESS_NAME);
            if (!File.Exists(path)) return;
            try
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("ProcessStart failed", ex.Message);
            }
        }
    }
}
