// Stand-in for Hnc.Controls.Manager.RecentManager of the outside UI framework, used by Hword: it keeps what is set on it and otherwise returns neutral values;
// a working replacement of the entry XML round trip (DataToXml writes an entry, XmlToData reads its attribute back).
namespace Hnc.Controls.Manager
{
    public class RecentManager
    {
        public static bool GetFramePositionInfo(string appName, string versionName, ref global::System.Windows.Point posLocation, ref global::System.Windows.Size posSize) { return default(bool); }
        /// <summary>The attribute's value in an entry written by DataToXml; null for no entry or no such attribute.</summary>
        public static string XmlToData(string xml, string attribute)
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            global::System.Xml.XmlDocument document = new global::System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            global::System.Xml.XmlAttribute value = document.DocumentElement.Attributes[attribute];
            return value == null ? null : value.Value;
        }
        /// <summary>One entry, &lt;element attribute="data" /&gt;, as IniManager.AddData stores it.</summary>
        public static string DataToXml(string element, string attribute, string data)
        {
            global::System.Xml.XmlElement root = new global::System.Xml.XmlDocument().CreateElement(element);
            root.SetAttribute(attribute, data ?? string.Empty);
            return root.OuterXml;
        }
        // Written by OfficeRecentManager.AddLauncherDontShowAgain.
        internal readonly global::System.Collections.Generic.Dictionary<string, bool> m_LauncherDontShowAgain = new global::System.Collections.Generic.Dictionary<string, bool>();
        public bool GetLauncherDontShowAgain(string appName) { bool value; return m_LauncherDontShowAgain.TryGetValue(appName ?? string.Empty, out value) && value; }
        public string XmlToData(object arg0, string attribute) { return XmlToData(arg0 as string, attribute); }
        public global::System.Collections.Generic.List<string> GetRecentSymbols(string appName) { return default(global::System.Collections.Generic.List<string>); }
    }
}
