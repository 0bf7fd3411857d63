// Stand-in for Hnc.Controls.Manager.PathManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Manager
{
    /// <summary>
    /// Every path and address here is a plain property that stays null until set; IsRtlCulture
    /// answers false for any culture name and GetRealCultureName gives null.
    /// </summary>
    public class PathManager
    {
        public string ResourceDir { get; set; }

        public string CultureName { get; set; }

        public string AppDataUserAppDir { get; set; }
        public string UxXmlName { get; set; }
        public string AppName { get; set; }
        public static string ExeDir { get; set; }
        public static bool IsRtlCulture(string cultureName) { return default(bool); }
        public static string DefaultUxXmlName { get; set; }
        public static string GetRealCultureName(object arg0, global::Hnc.Controls.Manager.ThemeInfo themeInfo, string appName, string versionName) { return default(string); }
        public string VersionName { get; set; }
        public string SummaryAnythingServerUrl { get; set; }
        public string DramezaDocsSubscriptionUrl { get; set; }
        public static string SharedDataDir { get; set; }
        public string NetfficeServerUrl { get; set; }
        public string SkinName { get; set; }
        public string YandexDiskServerUrl { get; set; }
        public string GoogleDriveServerUrl { get; set; }
        public string DropboxServerUrl { get; set; }
        public string OfficeHoneyPotUrl { get; set; }
        public string AppDataRecentDir { get; set; }
    }
}
