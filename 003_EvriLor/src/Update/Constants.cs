using System;
using Microsoft.Win32;

namespace EvriLor.Update
{
    /// <summary>
    /// Registry locations of the updater and the installed products, and small registry helpers.
    /// </summary>
    public static class Constants
    {
        /// <summary>Update key: one subkey per installed product, values InstallVersion, UpdateVersion, Path, Name, UpdateInfoUrl.</summary>
        public const string HKLM_UPDATE = @"SOFTWARE\Talretec\Update2024";
        public const string HKLM_UPDATE_6432NODE = @"SOFTWARE\WOW6432Node\Talretec\Update2024";

        /// <summary>The updater's own settings: UpdateServer ("host:port"), Protocol, Serial, UniqueID, Auth, UpdateState, ...</summary>
        public const string HKLM_SHARED_UPDATE = @"Software\Talretec\Shared\TalretecUpdate";

        /// <summary>Install folder of the office suite (value "Path", ending with a backslash).</summary>
        public const string regInstallPath_2024 = @"SOFTWARE\Talretec\Office_2024";

        /// <summary>Product update version this updater handles, when the registry names none.</summary>
        public const string PRODUCT_UPDATE_VERSION = "130";

        /// <summary>
        /// Reads a string value. Returns false when the key or the value is missing.
        /// </summary>
        public static bool RegGetString(RegistryKey root, string subKey, string name, ref string value)
        {
            try
            {
                using (RegistryKey key = root.OpenSubKey(subKey))
                {
                    if (key == null) return false;
                    object data = key.GetValue(name);
                    if (data == null) return false;
                    value = data.ToString();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// The program the system opens http addresses with, or an empty string.
        /// </summary>
        public static string GetBrowserPath()
        {
            string command = string.Empty;
            if (!RegGetString(Registry.ClassesRoot, @"http\shell\open\command", "", ref command))
                return string.Empty;

            // The command reads like "C:\...\browser.exe" -- "%1": keep the program only.
            command = command.Trim();
            if (command.StartsWith("\""))
            {
                int end = command.IndexOf('"', 1);
                return end > 0 ? command.Substring(1, end - 1) : command.Trim('"');
            }
            int exe = command.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            return exe > 0 ? command.Substring(0, exe + 4) : command;
        }
    }
}
