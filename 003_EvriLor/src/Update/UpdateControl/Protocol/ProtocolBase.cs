using System;
using System.IO;
using System.Net;
using EvriLor.Update.UpdateControl.Util;

namespace EvriLor.Update.UpdateControl.Protocol
{
    /// <summary>
    /// Talks to the update server and fetches the files. The server is found through the updater's own
    /// registry value UpdateServer ("host:port"). Files come over HTTP from the current CDN path; the key
    /// given with them is handed on to whoever reads them.
    /// </summary>
    public abstract class ProtocolBase
    {
        private String m_cdn = String.Empty;
        private String m_key = String.Empty;
        private String m_subDirectory = String.Empty;

        public abstract String GetProtocolType();

        /// <summary>Address of the update server from the registry, or an empty string.</summary>
        public String GetRegServerPath()
        {
            return RegistryConfig.GetSharedString("UpdateServer", String.Empty);
        }

        /// <summary>Whether the server at serverPath takes a connection.</summary>
        public abstract UpdateServerResult CheckServer(String serverPath);

        /// <summary>
        /// The server's project and delta version of a product, with the key and CDN path of its files.
        /// Empty versions mean the server does not know the product.
        /// </summary>
        public abstract UpdateServerResult GetServerProductUrl_Key_Version(String serverPath, String product,
            ref String project, ref String delta, ref String key, ref String cdnPath, ref int delayTime);

        /// <summary>Download address and key the server gives for a name (a product or a notice page).</summary>
        public abstract UpdateServerResult GetCDN(String name, ref String url, ref String key, ref int delayTime);

        public abstract UpdateServerResult ReportPatchStatus(String curPatch, bool needPatch);
        public abstract UpdateServerResult ReportDownloadStatus(String curPatch, String newPatch, bool success);
        public abstract UpdateServerResult ReportUpdateStatus(String curPatch, String newPatch, bool success);
        public abstract UpdateServerResult ReportNetfficeAuthStatus(String netfficeID);

        public void SetCDN(String cdn) { m_cdn = cdn ?? String.Empty; }
        public String GetCDNPath() { return m_cdn; }

        public void SetKey(String key) { m_key = key ?? String.Empty; }
        public String GetKey() { return m_key; }

        /// <summary>Folder below the CDN path that files are taken from; empty for the CDN path itself.</summary>
        public void SetSubDirectory(String subDirectory) { m_subDirectory = subDirectory ?? String.Empty; }

        /// <summary>Fetches CDN path + subdirectory + fileName into path.</summary>
        public UpdateServerResult DownloadFile(String fileName, String path)
        {
            String url = m_cdn;
            if (url == String.Empty) return UpdateServerResult.Error_Unknown_Update_Server;
            if (!url.EndsWith("/")) url += "/";
            if (m_subDirectory != String.Empty) url += m_subDirectory.Trim('/') + "/";
            url += Uri.EscapeDataString(fileName);

            String part = path + ".part";
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, part);
                }
                if (File.Exists(path)) File.Delete(path);
                File.Move(part, path);
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("DownloadFile failed " + url, ex.Message);
                try { if (File.Exists(part)) File.Delete(part); } catch (Exception) { }
                return UpdateServerResult.Error_Recevie_Packet;
            }
            return UpdateServerResult.OK;
        }
    }
}
