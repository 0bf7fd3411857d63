// Stand-in for Hnc.Controls.Manager.RecentManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class RecentManager
    {
        public static bool GetFramePositionInfo(string appName, string versionName, ref global::System.Windows.Point posLocation, ref global::System.Windows.Size posSize) { return default(bool); }
        public static string XmlToData(string xml, string attribute) { return default(string); }
        /// <summary>Callers hand the result to IniManager.AddData, so the neutral value is empty rather than null.</summary>
        public static string DataToXml(string element, string attribute, string data) { return string.Empty; }
        public bool GetLauncherDontShowAgain(string appName) { return default(bool); }
        public string XmlToData(object arg0, string attribute) { return default(string); }
        public global::System.Collections.Generic.List<string> GetRecentSymbols(string appName) { return default(global::System.Collections.Generic.List<string>); }
    }
}
