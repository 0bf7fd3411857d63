// Stand-in for Hnc.Controls.Manager.RecentManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class RecentManager
    {
        public static bool GetFramePositionInfo(string appName, string versionName, ref global::System.Windows.Point posLocation, ref global::System.Windows.Size posSize) { return default(bool); }
        public string XmlToData(object arg0, string attribute) { return default(string); }
        public object DataToXml(string element, string attribute, string arg2) { return default(object); }
        public bool GetLauncherDontShowAgain(string appName) { return default(bool); }
        public global::System.Collections.Generic.List<string> GetRecentSymbols(string appName) { return default(global::System.Collections.Generic.List<string>); }
    }
}
