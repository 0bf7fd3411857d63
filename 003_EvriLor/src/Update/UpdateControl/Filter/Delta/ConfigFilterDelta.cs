/*
 * Selects the features of one product's update from its descriptor file. Prepare asks the server
 * for the file location and key, keeping the protocol's current values when the server returns
 * them empty. It then keeps each Item whose Delta is above the installed delta read from the
 * registry, or every Item for a new release. GetProductList, GetDownloadCDN and GetDownloadKey
 * only hold results after Prepare has returned OK. GetSelfUpdate and GetOnlySelfUpdate read the
 * descriptor again on each call.
 */
using System;
using EvriLor.Update.UpdateControl.Protocol;
using EvriLor.Update.UpdateControl.Util;
using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl.Filter.Delta
{
    /// <summary>
    /// Filter of descriptor version 130. A feature is due when its Delta is above the installed delta
    /// (the third field of InstallVersion), or always for a new release.
    /// Descriptor: &lt;Main&gt;&lt;VersionInfo Version="130" Name="..." ProductName="..." MainVersion="project;delta"
    /// SelfUpdate="0|1" OnlySelfUpdate="0|1"/&gt;&lt;Item .../&gt;...&lt;/Main&gt;.
    /// </summary>
    public class ConfigFilterDelta : FilterInterface
    {
        private readonly String m_dir;
        private readonly String m_xmlPath;
        private readonly String m_product;
        private readonly bool m_isNewRelease;

        /// <summary>
        /// Reused across calls; Prepare empties it first, so calling Prepare twice does not
        /// duplicate items.
        /// </summary>
        private readonly ProductListBase m_productList = new ProductListBase();
        private String m_downloadCDN = String.Empty;
        private String m_downloadKey = String.Empty;

        public ConfigFilterDelta(String dir, String xmlPath, String product, bool isNewRelease)
        {
            m_dir = dir;
            m_xmlPath = xmlPath;
            m_product = product;
            m_isNewRelease = isNewRelease;
        }

        public UpdateServerResult Prepare(ProtocolBase protocol)
        {
            m_productList.Clear();

            // The server names where the feature files are and their key; a delay means it is busy now.
            String url = String.Empty;
            String key = String.Empty;
            int delay = 0;
            // Any result other than OK, OK_Delay included, is returned as is. The list is then
            // left empty, and the previous CDN and key stay as they were.
            UpdateServerResult result = protocol.GetCDN(m_product, ref url, ref key, ref delay);
            if (result != UpdateServerResult.OK)
                return result;
            // An empty answer keeps the descriptor's own location.
            m_downloadCDN = url == String.Empty ? protocol.GetCDNPath() : url;
            m_downloadKey = key == String.Empty ? protocol.GetKey() : key;

            // Example: an InstallVersion of "11;0;4" gives an installed delta of 4, so an Item
            // with Delta="5" is kept and one with Delta="4" is dropped.
            int installedDelta = GetInstalledDelta();
            String productName = XmlManager.getAttribute("Main/VersionInfo", "ProductName", m_xmlPath);
            foreach (System.Xml.XmlElement node in XmlManager.getNodes("Main/Item", m_xmlPath))
            {
                DeltaProductItem item = new DeltaProductItem(productName, node);
                // An Item with no readable Delta counts as 0, so it is kept only for a new release
                // or when the installed delta is below 0.
                if (m_isNewRelease || item.GetDelta() > installedDelta)
                    m_productList.Add(item);
            }
            return UpdateServerResult.OK;
        }

        private int GetInstalledDelta()
        {
            int delta = 0;
            using (RegistryKey reg = RegistryConfig.OpenProductKey(m_product, false))
            {
                if (reg == null) return 0;
                // A missing value, fewer than three fields, or an unparsable third field all leave
                // the delta at 0, since TryParse writes 0 on failure.
                String[] version = Convert.ToString(reg.GetValue("InstallVersion", String.Empty)).Split(';');
                if (version.Length >= 3) int.TryParse(version[2], out delta);
            }
            return delta;
        }

        public ProductListBase GetProductList() { return m_productList; }

        public bool GetSelfUpdate()
        {
            // Only the exact attribute text "1" counts as true.
            return XmlManager.getAttribute("Main/VersionInfo", "SelfUpdate", m_xmlPath) == "1";
        }

        public bool GetOnlySelfUpdate()
        {
            return XmlManager.getAttribute("Main/VersionInfo", "OnlySelfUpdate", m_xmlPath) == "1";
        }

        public String GetDirectory() { return m_dir; }
        public String GetDownloadCDN() { return m_downloadCDN; }
        public String GetDownloadKey() { return m_downloadKey; }
    }
}
