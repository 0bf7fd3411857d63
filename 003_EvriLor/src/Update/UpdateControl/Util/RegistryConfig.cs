using System;
using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl.Util
{
    /// <summary>
    /// Reads and writes the updater's settings in HKLM: the update key with the installed products
    /// (Constants.HKLM_UPDATE) and the updater's own key (Constants.HKLM_SHARED_UPDATE).
    /// </summary>
    public static class RegistryConfig
    {
        /// <summary>Opens the update key, trying the 6432Node path second. reg stays null when neither exists.</summary>
        public static void OpenUpdateHKLM(ref RegistryKey reg)
        {
            reg = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE);
            if (reg == null)
                reg = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE_6432NODE);
        }

        /// <summary>Opens one product's subkey of the update key, or returns null.</summary>
        public static RegistryKey OpenProductKey(String product, bool writable)
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE + "\\" + product, writable);
            if (reg == null)
                reg = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE_6432NODE + "\\" + product, writable);
            return reg;
        }

        /// <summary>
        /// The update version that products must carry to be handled by this updater: UpdateVersion of
        /// the update key, else Constants.PRODUCT_UPDATE_VERSION.
        /// </summary>
        public static String Get_Product_Update_Version()
        {
            RegistryKey reg = null;
            OpenUpdateHKLM(ref reg);
            if (reg != null)
            {
                object value = reg.GetValue("UpdateVersion");
                reg.Close();
                if (value != null) return value.ToString();
            }
            return Constants.PRODUCT_UPDATE_VERSION;
        }

        public static String GetSharedString(String name, String defaultValue)
        {
            try
            {
                using (RegistryKey reg = Registry.LocalMachine.OpenSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    object value = reg == null ? null : reg.GetValue(name);
                    return value == null ? defaultValue : value.ToString();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return defaultValue;
            }
        }

        public static void SetSharedString(String name, String value)
        {
            try
            {
                using (RegistryKey reg = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    reg.SetValue(name, value, RegistryValueKind.String);
                }
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("Registry write failed " + name, ex.Message);
            }
        }
    }
}
