using System;
using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Util;
using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// One installed product, read from its subkey of the update key:
    /// InstallVersion "product;project;delta", UpdateVersion, Path (install folder), Name, NewRelease (1 = a new
    /// release, every feature of the descriptor is due). The server's CDN path and key and the descriptor's
    /// filter are added during the check.
    /// </summary>
    public class UpdateItem
    {
        public bool m_isLatest = true;

        private String m_product = String.Empty;
        private String m_name = String.Empty;
        private String m_installVersion = String.Empty;
        private String m_updateVersion = String.Empty;
        private String m_installPath = String.Empty;
        private bool m_newRelease;

        private String m_cdnPath = String.Empty;
        private String m_encodingKey = String.Empty;
        private String m_newVersion = String.Empty;
        private FilterInterface m_filter;

        /// <summary>Reads the product's subkey. False when it is missing or has no InstallVersion.</summary>
        public bool Initialize(String product)
        {
            using (RegistryKey reg = RegistryConfig.OpenProductKey(product, false))
            {
                if (reg == null) return false;

                object installVersion = reg.GetValue("InstallVersion");
                if (installVersion == null) return false;

                m_product = product;
                m_installVersion = installVersion.ToString();
                m_updateVersion = Convert.ToString(reg.GetValue("UpdateVersion", String.Empty));
                m_installPath = Convert.ToString(reg.GetValue("Path", String.Empty));
                m_name = Convert.ToString(reg.GetValue("Name", product));
                m_newRelease = Convert.ToString(reg.GetValue("NewRelease", "0")) == "1";
            }
            return true;
        }

        /// <summary>Takes the display name and the new version from the descriptor.</summary>
        public void SetInfoFromXml(String path)
        {
            String name = XmlManager.getAttribute("Main/VersionInfo", "Name", path);
            if (name != String.Empty) m_name = name;
            m_newVersion = XmlManager.getAttribute("Main/VersionInfo", "MainVersion", path);
        }

        public String GetProduct() { return m_product; }
        public String GetName() { return m_name; }
        public String GetInstallVersion() { return m_installVersion; }
        public String GetUpdateVersion() { return m_updateVersion; }
        public String GetInstallPath() { return m_installPath; }
        public bool IsNewRelease() { return m_newRelease; }

        /// <summary>"project;delta" of the descriptor, empty before SetInfoFromXml.</summary>
        public String GetNewVersion() { return m_newVersion; }

        public void SetCDNPath(String cdnPath) { m_cdnPath = cdnPath; }
        public String GetCDN() { return m_cdnPath; }

        public void SetEncodingKey(String key) { m_encodingKey = key; }
        public String GetKey() { return m_encodingKey; }

        public void SetFilter(FilterInterface filter) { m_filter = filter; }
        public FilterInterface GetFilter() { return m_filter; }

        /// <summary>Records the version the update brought: InstallVersion becomes "product;" + the new version.</summary>
        public bool SaveInstallVersion()
        {
            if (m_newVersion == String.Empty) return false;
            using (RegistryKey reg = RegistryConfig.OpenProductKey(m_product, true))
            {
                if (reg == null) return false;
                String[] local = m_installVersion.Split(';');
                m_installVersion = local[0] + ";" + m_newVersion;
                reg.SetValue("InstallVersion", m_installVersion, RegistryValueKind.String);
                reg.SetValue("NewRelease", "0", RegistryValueKind.String);
            }
            return true;
        }
    }
}
