using System;
using System.Configuration;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// Where the drive service is reached. The environment variable wins over the host's app setting;
    /// with neither, Google's own addresses are used.
    /// </summary>
    static class DriveSettings
    {
        public const string EnvironmentName = "TALRETEC_GOOGLEDRIVE_ADDRESS";
        public const string AppSettingName = "Talretec.GoogleDrive.ServiceAddress";

        /// <summary>
        /// Base address of the Drive v3 REST API (files, about, upload).
        /// </summary>
        public static string ServiceAddress
        {
            get { return Configured() ?? "https://www.googleapis.com"; }
        }

        /// <summary>
        /// The address the connectivity check requests.
        /// </summary>
        public static string CheckAddress
        {
            get { return Configured() ?? "http://drive.google.com"; }
        }

        private static string Configured()
        {
            string address = Environment.GetEnvironmentVariable(EnvironmentName);
            if (String.IsNullOrEmpty(address))
            {
                address = ConfigurationManager.AppSettings[AppSettingName];
            }
            return String.IsNullOrEmpty(address) ? null : address;
        }
    }
}
